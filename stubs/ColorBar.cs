// Stand-in for the maker's colour bar library (ColorBar): the attribute, patch and measurement
// condition values that the System Defaults tab loads and stores tolerances under.
namespace ColorBar
{
    public enum EAttributeType
    {
        NONE,
        DENSITY,
        DELTA_E,
        NEUTRAL_OVERPRINT_DELTA_E,
        STAINING_DELTA_E,
        DIFF_DELTA_E,
        GRAY_BALANCE,
        GRAY_BALANCE_DELTA_E,
        DELTA_NEUTRAL,
        GRAYNESS,
        PRINT_CONTRAST,
        DOT_GAIN,
        TRAP,
        HUE_ERROR,
        BRIGHTNESS,
        CTV,
    }

    public enum EPatchType
    {
        SOLID,
        TINT,
        TRAP,
        PLATE,
        GRAY_BALANCE,
        REF_BRIGHTNESS,
    }

    public enum DeviceMeasurementCondition
    {
        DENSITY_DIN16536E,
    }
}
