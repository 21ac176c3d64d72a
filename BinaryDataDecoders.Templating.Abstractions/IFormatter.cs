using System.Threading.Tasks;

namespace BinaryDataDecoders.Templating.Abstractions
{
    /// <summary>
    /// Defines a contract for formatting source types
    /// </summary>
    public interface IFormatter
    {
        /// <summary>
        /// Returns <c>true</c> if the formatter can format the <em>source</em>
        /// </summary>
        /// <param name="source">The item to be formatted</param>
        /// <returns><c>true</c> if the formatter can format the <em>source</em></returns>
        bool CanFormat(object source);

        /// <summary>
        /// Gets a value that is formatted as a string
        /// value <em>source</em> using the given <em>format</em>
        /// </summary>
        /// <param name="source">The value to be formatted</param>
        /// <param name="format">The formatting specifier to use</param>
        /// <returns>The formatted value</returns>
        Task<string?> Format(object source, string format);
    }
}
