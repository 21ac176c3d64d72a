/*
 * Holds media type constants for naming a template's content type.
 */
namespace BinaryDataDecoders.Templating.Abstractions
{
    public static class MediaTypes
    {
        public const string Html = "text/html";
    }
}
