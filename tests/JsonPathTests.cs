/*
 * Drives the JsonPath lexer and parser directly and checks three things: the rule names reached
 * through RulePrinter, the syntax error counts, and the raw token texts.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Antlr4.Runtime;
using JsonPath.Example;
using Xunit;

namespace Tests
{
    public class JsonPathTests
    {
        private static (int Errors, List<string> Rules) Parse(string expression)
        {
            var parser = new JsonPathParser(new CommonTokenStream(new JsonPathLexer(new AntlrInputStream(expression))));
            var output = new StringWriter();
            // The tree is printed even when parsing failed, so the error cases still pass through
            // the visitor.
            new RulePrinter(output).Visit(parser.start());
            // Trimming drops the depth indentation and any trailing \r, so a rule line matches at
            // any nesting depth. The text after the final newline adds one empty entry.
            return (parser.NumberOfSyntaxErrors, output.ToString().Split('\n').Select(line => line.Trim()).ToList());
        }

        [Theory]
        [InlineData("$..author", "SequenceItem: ..author")]
        [InlineData("$.store.*", "SequenceItem: .*")]
        [InlineData("$.book[0,2]", "Bracket: [0,2]")]
        [InlineData("$['store','name']", "String: 'name'")]
        [InlineData("$.book[:2]", "Range: :2")]
        [InlineData("$.book[0:10:2]", "Range: 0:10:2")]
        [InlineData("$.book[?(@.isbn)]", "QueryPath: @.isbn")]
        [InlineData("$.a[?(@.b || @.c && @.d)]", "QueryLogical: @.c&&@.d")]
        [InlineData("$.book.length()", "Function: length()")]
        [InlineData("@.title.contains('x', 2)", "FunctionParameter: 2")]
        public void ReachesVisitMethodOfConstruct(string expression, string rule)
        {
            var (errors, rules) = Parse(expression);
            Assert.Equal(0, errors);
            // Only presence is checked. For example, "$.book[0:10:2]" must yield a line "Range:
            // 0:10:2" somewhere in the tree.
            Assert.Contains(rule, rules);
        }

        [Theory]
        [InlineData("$.book[?(@.price <)]")]
        [InlineData("$.")]
        [InlineData("book")]
        [InlineData("$[0,'a']")]
        [InlineData("$.a[?(@.b)")]
        [InlineData("$.a $.b")]
        public void ReportsSyntaxErrors(string expression)
        {
            Assert.NotEqual(0, Parse(expression).Errors);
        }

        [Theory]
        [InlineData("@.a<=1", "@ . a <= 1")]
        [InlineData("@.a<1", "@ . a < 1")]
        [InlineData("$..a", "$ .. a")]
        [InlineData(@"'it\'s'", @"'it\'s'")]
        [InlineData("[-2:]", "[ -2 : ]")]
        public void LexesTokens(string input, string tokens)
        {
            // GetAllTokens returns tokens up to the end of input without the EOF token, so the
            // list holds exactly the expected texts. For example, "<=" comes back as one token and
            // "-2" as another.
            var lexed = new JsonPathLexer(new AntlrInputStream(input)).GetAllTokens().Select(t => t.Text);
            Assert.Equal(tokens.Split(' '), lexed);
        }
    }
}
