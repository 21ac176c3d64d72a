/*
 * Runs each example's Main in-process with its console output captured and checks the exit code
 * and printed text: the templating example renders HTML from its sample, the JsonPath example
 * prints one filter expression's rules, and both are run on failing input.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;
using TemplatingExample = BinaryDataDecoders.Templating.Example.Program;
using JsonPathExample = JsonPath.Example.Program;

namespace Tests
{
    public class ExampleTests
    {
        private static async Task<(int Code, string Output)> Run(Func<Task<int>> main)
        {
            // Console.Out is process-wide, so the previous writer is restored in finally, even
            // when main throws, to keep later output off this StringWriter.
            var previous = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Line endings are normalized to \n so the expected strings compare equal on every
                // platform.
                return (await main(), output.ToString().ReplaceLineEndings("\n"));
            }
            finally
            {
                Console.SetOut(previous);
            }
        }

        [Fact]
        public async Task RendersTemplateAsHtml()
        {
            // {Missing} names no property, so the resolver yields null and nothing is appended in
            // its place.
            var (code, output) = await Run(() => TemplatingExample.Main(new[] { "<p>{Name} of {Address.City} owes {Balance:0.00}{Missing}</p>" }));
            Assert.Equal(0, code);
            // The expected balance is formatted in the current culture because the formatter
            // passes a null provider.
            Assert.Equal($"<p>Smith &amp; Sons of Springfield owes {1234.5m:0.00}</p>\n", output);
        }

        [Fact]
        public async Task PrintsRulesVisitedInExpression()
        {
            var (code, output) = await Run(() => Task.FromResult(JsonPathExample.Main(new[] { "$.book[?(@.price < 10)]" })));
            Assert.Equal(0, code);
            Assert.Equal(@"Start: $.book[?(@.price<10)]<EOF>
  Path: $.book[?(@.price<10)]
    PathBase: $
    Sequence: .book[?(@.price<10)]
      SequenceItem: .book
        Identity: book
      SequenceItem: [?(@.price<10)]
        Filter: [?(@.price<10)]
          QueryRelational: @.price<10
            Operand: @.price
              Path: @.price
                PathBase: @
                Sequence: .price
                  SequenceItem: .price
                    Identity: price
            Operand: 10
".ReplaceLineEndings("\n"), output);
        }

        [Fact]
        public async Task ExitsOneOnError()
        {
            Assert.Equal(1, (await Run(() => TemplatingExample.Main(new[] { "{Name}", "text/plain" }))).Code);
            Assert.Equal(1, (await Run(() => Task.FromResult(JsonPathExample.Main(new[] { "$.book[?(@.price <)]" })))).Code);
        }
    }
}
