// Stand-in for the maker's localization library (AlraLio.Localization): string look-up in the
// .resx resources of the assembly that subclasses ResourceBundle.
using System.Globalization;
using System.Resources;

namespace AlraLio.Localization
{
    public abstract class ResourceBundle
    {
        private ResourceManager m_resourceManager;

        /// <summary>
        /// The text for the key in the current UI culture; a key with no entry comes back as it is.
        /// </summary>
        public string GetString(string key)
        {
            if (m_resourceManager == null)
                m_resourceManager = new ResourceManager(GetResXStringLocation(), GetType().Assembly);
            return m_resourceManager.GetString(key, CultureInfo.CurrentUICulture) ?? key;
        }

        /// <summary>Base name of the string resources, such as "Namespace.FileName".</summary>
        protected abstract string GetResXStringLocation();
    }
}
