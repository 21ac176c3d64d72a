using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BinaryDataDecoders.Templating.Abstractions;

namespace BinaryDataDecoders.Templating.Example
{
    /// <summary>
    /// Renders the template given first, as the media type given second, against a sample.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Returns 1 where the factory has no transformer for the media type.
        /// </summary>
        public static async Task<int> Main(string[] args)
        {
            IInstanceFactory factory = new InstanceFactory();
            ITemplateTransform transform;
            try
            {
                transform = await factory.GetTemplateTransform(args.Length > 1 ? args[1] : MediaTypes.Html);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
            Console.WriteLine(await transform.Transform(new Sample("Smith & Sons", new Address("Springfield"), 1234.5m), args[0]));
            return 0;
        }
    }

    /// <summary>The sample rendered.</summary>
    public record Sample(string Name, Address Address, decimal Balance);

    /// <summary>The sample's address.</summary>
    public record Address(string City);

    /// <summary>
    /// Replaces each <c>{path}</c> or <c>{path:format}</c> with the HTML-encoded item that the path selects.
    /// </summary>
    [TemplateTransform(MediaTypes.Html)]
    public class HtmlTransform(IInstanceFactory factory) : ITemplateTransform
    {
        /// <inheritdoc/>
        public async Task<string?> Transform(object source, string template)
        {
            var resolver = await factory.GetPathResolver(source);
            var result = new StringBuilder();
            var last = 0;
            foreach (Match match in Regex.Matches(template, @"\{([^{}:]+)(?::([^{}]*))?\}"))
            {
                var item = await resolver.ItemSelector(match.Groups[1].Value);
                string? text = null;
                if (item != null)
                {
                    var formatter = await factory.GetFormatter(item);
                    text = formatter.CanFormat(item) ? await formatter.Format(item, match.Groups[2].Value) : item.ToString();
                }
                result.Append(template, last, match.Index - last).Append(WebUtility.HtmlEncode(text));
                last = match.Index + match.Length;
            }
            return result.Append(template, last, template.Length - last).ToString();
        }
    }

    /// <summary>
    /// Follows a dot-delimited path through public properties, giving <c>null</c> where a step is missing.
    /// </summary>
    public class PropertyPathResolver(object source) : IPathResolver
    {
        /// <inheritdoc/>
        public Task<object?> ItemSelector(string path) =>
            Task.FromResult(path.Split('.').Aggregate<string, object?>(source, (item, name) => item?.GetType().GetProperty(name)?.GetValue(item)));
    }

    /// <summary>Formats <see cref="IFormattable"/> values.</summary>
    public class FormattableFormatter : IFormatter
    {
        /// <inheritdoc/>
        public bool CanFormat(object source) => source is IFormattable;

        /// <inheritdoc/>
        public Task<string?> Format(object source, string format) => Task.FromResult<string?>(((IFormattable)source).ToString(format, null));
    }

    /// <summary>
    /// Creates the transformer of highest priority tagged for a media type, and the resolver and formatter above.
    /// </summary>
    public class InstanceFactory : IInstanceFactory
    {
        /// <inheritdoc/>
        public Task<IPathResolver> GetPathResolver(object source) => Task.FromResult<IPathResolver>(new PropertyPathResolver(source));

        /// <inheritdoc/>
        public Task<IFormatter> GetFormatter(object source) => Task.FromResult<IFormatter>(new FormattableFormatter());

        /// <inheritdoc/>
        public Task<ITemplateTransform> GetTemplateTransform(string mediaType)
        {
            var type = typeof(InstanceFactory).Assembly.GetTypes()
                .Select(t => (Type: t, Attribute: t.GetCustomAttribute<TemplateTransformAttribute>()))
                .Where(t => t.Attribute?.TargetMediaTypes.Contains(mediaType) == true)
                .OrderByDescending(t => t.Attribute!.Priority)
                .FirstOrDefault().Type ?? throw new NotSupportedException($"No template transform for {mediaType}");
            return Task.FromResult((ITemplateTransform)Activator.CreateInstance(type, this)!);
        }
    }
}
