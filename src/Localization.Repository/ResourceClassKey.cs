/*
 * Class key row: a database id and the name that groups resources.
 */
namespace Localization.Repository
{
    public class ResourceClassKey
    {
        public short Id { get; set; }
        public string ClassKeyName { get; set; }
    }
}
