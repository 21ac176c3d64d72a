using System.Threading.Tasks;

namespace BinaryDataDecoders.Templating.Abstractions
{
    /// <summary>
    /// Supplies the path resolver, formatter and template transformer used while rendering.
    /// Resolvers and formatters are chosen by the source object, transformers by the template's
    /// media type string, such as the value in MediaTypes. Every lookup is asynchronous, so
    /// implementations may load or create instances lazily.
    /// </summary>
    public interface IInstanceFactory
    {
        /// <summary>
        /// Retrieves an <seealso cref="IPathResolver"/> instance for the
        /// <paramref name="source"/>
        /// </summary>
        /// <param name="source">
        /// The target to be interrogated
        /// </param>
        /// <returns>The path resolver</returns>
        Task<IPathResolver> GetPathResolver(object source);

        /// <summary>
        /// Retrieves an <see cref="IFormatter"/> instance for <paramref name="source"/>
        /// </summary>
        /// <param name="source">
        /// The instance to be formatted
        /// </param>
        /// <returns>The formatter instance</returns>
        Task<IFormatter> GetFormatter(object source);

        /// <summary>
        /// Retrieves an <see cref="ITemplateTransform"/> instance capable
        /// of transforming a template of the given <paramref name="mediaType"/>
        /// </summary>
        /// <param name="mediaType">
        /// The media type of the template content
        /// </param>
        /// <returns>The template transformer instance</returns>
        Task<ITemplateTransform> GetTemplateTransform(string mediaType);
    }
}
