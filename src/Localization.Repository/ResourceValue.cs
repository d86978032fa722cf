namespace Localization.Repository
{
    /// <summary>
    /// One row of the resource grid: a resource key's text in the culture searched.
    /// </summary>
    public class ResourceValue
    {
        public bool IsTranslated { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Comment { get; set; }
    }
}
