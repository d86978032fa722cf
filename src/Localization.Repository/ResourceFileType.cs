/*
 * Output format for generated files: binary .resources (Res) or .resx XML.
 */
namespace Localization.Repository
{
    public enum ResourceFileType
    {
        Res,
        Resx
    }
}
