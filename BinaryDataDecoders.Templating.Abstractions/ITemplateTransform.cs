using System.Threading.Tasks;

namespace BinaryDataDecoders.Templating.Abstractions
{
    /// <summary>
    /// Defines an interface for transforming <see cref="string"/> 
    /// based templates
    /// </summary>
    public interface ITemplateTransform
    {
        /// <summary>
        /// Transforms the given <paramref name="template"/>
        /// using the <paramref name="source"/> information to resolve
        /// template replacements
        /// </summary>
        /// <param name="source">The target object</param>
        /// <param name="template">The template to be transformed</param>
        /// <returns>The transformed template</returns>
        Task<string?> Transform(object source, string template);
    }
}
