/*
 * Declares getter and setter pairs for an EIllumObs value and an EDensityStatus value.
 */
using AlraLio.ColorEnumerations;

namespace ConfigurationEditor.View.Data
{
    public interface IModelSystemSettings
    {
        EIllumObs GetIllumObs();
        void SetIllumObs(EIllumObs eIllumObs);
        
        EDensityStatus GetDensityStatus();
        void SetDensityStatus(EDensityStatus eDensityStatus);
    }

}
