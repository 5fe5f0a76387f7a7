/*
 * Lists the eleven calculation types, numbered 0 to 10, whose default tolerances
 * ControllerSystemDefaults loads and stores.
 */
namespace ConfigurationEditor.View.UI
{
    public enum ECalculationType
    {
        DENSITY = 0,
        TINTS = 1,
        DELTA_E = 2,
        GRAY_BALANCE = 3,
        GRAYNESS = 4,
        PRINT_CONTRAST = 5,
        DOT_GAIN = 6,
        TRAP = 7,
        HUE_ERROR = 8,
        BRIGHTNESS = 9,
        CTV = 10,
    }
}
