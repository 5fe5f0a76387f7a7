/*
 * Supplies the tool's localized strings through one lazily created bundle. Its only customization
 * is the resource location it hands to the base ResourceBundle.
 */
using AlraLio.Localization;

namespace ConfigurationEditor
{
    public class ResourceBundleConfigurationEditor : ResourceBundle
    {
        private static ResourceBundleConfigurationEditor m_resourceBundle;
        private const string RESX_LOCATION = "ConfigurationEditor.ConfigurationEditorStrings";

        private ResourceBundleConfigurationEditor()
        {
        }

        internal static ResourceBundle GetResourceBundleConfigurationEditor()
        {
            // The instance is created on the first request and returned from then on; the private
            // constructor leaves this as the only way to get it.
            if (m_resourceBundle == null)
                m_resourceBundle = new ResourceBundleConfigurationEditor();
            return m_resourceBundle;
        }

        protected override string GetResXStringLocation()
        {
            return RESX_LOCATION;
        }
    }
}
