// Stand-in for the maker's colour enumeration library (AlraLio.ColorEnumerations): only the values
// that the System Configuration Tool lists and stores.
namespace AlraLio.ColorEnumerations
{
    /// <summary>Illuminant and observer angle, named ILLUMINANT_OBSERVER.</summary>
    public enum EIllumObs
    {
        D50_2,
        D50_10,
        D65_2,
        D65_10,
        A_2,
        A_10,
        F2_2,
        F2_10,
        F11_2,
        F11_10,
    }

    public enum EDensityStatus
    {
        STATUS_A,
        STATUS_E,
        STATUS_G,
        STATUS_I,
        STATUS_T,
    }
}
