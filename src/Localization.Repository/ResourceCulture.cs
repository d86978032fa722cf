/*
 * Culture row kept by name alone; GetCultureFromName turns the name back into a CultureInfo, and
 * IsDefault marks the default culture.
 */
using System.Globalization;

namespace Localization.Repository
{
    public class ResourceCulture
    {
        public ResourceCulture(CultureInfo culture)
        {
            Name = culture.Name;
        }

        public string Name { get; }
        public bool IsDefault { get; set; }

        public CultureInfo GetCultureFromName()
        {
            return CultureInfo.GetCultureInfo(Name);
        }
    }
}
