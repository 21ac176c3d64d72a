using System;
using System.IO;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace JsonPath.Example
{
    /// <summary>
    /// Parses each argument as a JsonPath expression and prints the rules visited.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Returns 1 where the parser reports syntax errors, which its listener prints.
        /// </summary>
        public static int Main(string[] args)
        {
            foreach (var expression in args)
            {
                var parser = new JsonPathParser(new CommonTokenStream(new JsonPathLexer(new AntlrInputStream(expression))));
                var tree = parser.start();
                if (parser.NumberOfSyntaxErrors > 0)
                {
                    return 1;
                }
                new RulePrinter(Console.Out).Visit(tree);
            }
            return 0;
        }
    }

    /// <summary>
    /// Writes each visited rule's name and matched text to <paramref name="output"/>, indented by depth.
    /// </summary>
    public class RulePrinter(TextWriter output) : JsonPathBaseVisitor<object?>
    {
        /// <inheritdoc/>
        public override object? VisitChildren(IRuleNode node)
        {
            var context = (ParserRuleContext)node;
            output.WriteLine($"{new string(' ', 2 * context.Depth() - 2)}{context.GetType().Name[..^7]}: {context.GetText()}");
            return base.VisitChildren(node);
        }
    }
}
