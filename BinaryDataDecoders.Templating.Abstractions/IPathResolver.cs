using System.Threading.Tasks;

namespace BinaryDataDecoders.Templating.Abstractions
{
    /// <summary>
    /// Defines an interface for resolving a path
    /// hierarchy
    /// </summary>
    public interface IPathResolver
    {
        /// <summary>
        /// Resolves a hierarchy item using a dot-delimited
        /// <paramref name="path"/>
        /// </summary>
        /// <param name="path">
        /// The dot-delimited path of the item 
        /// requested. For example, <c>property.sub-property</c>
        /// </param>
        /// <returns>The matching item or <c>null</c></returns>
        Task<object?> ItemSelector(string path);
    }
}
