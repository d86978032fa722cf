using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Localization.Repository
{
    public interface IResourceService
    {
        List<ResourceClassKey> GetClassKeys();
        void AddClassKey(ResourceClassKey classKey);
        void ModifyClassKey(ResourceClassKey classKey);

        List<ResourceCulture> GetCultures();
        ResourceCulture GetDefaultCulture();
        void AddNewCulture(ResourceCulture culture);

        /// <summary>
        /// Rows of the class key (of every class key when it is null) whose text in the culture
        /// begins with, or else contains, the keyword. The list lets the grid add rows.
        /// </summary>
        BindingList<ResourceValue> SearchResourceText(string keyword, bool beginsWith, string classKeyName, CultureInfo culture);
        void AddResource(string name, string value, string classKeyName, string comment);
        void ModifyDefaultCulture(string name, string value, string comment, string classKeyName);
        void Translate(string name, string value, string classKeyName, CultureInfo culture);
        List<ResourceValue> UnTranslatedValues(string classKeyName, CultureInfo culture);
        void RemoveResourceKey(string name, string classKeyName);
        void GenereateResourceFiles(string classKeyName, string filePath, ResourceFileType fileType);
    }
}
