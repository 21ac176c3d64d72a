using System;
using System.CodeDom.Compiler;

using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.12.0")]
[System.CLSCompliant(false)]
public interface IJsonPathVisitor<Result> : IParseTreeVisitor<Result>
{
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.start"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStart([NotNull] JsonPathParser.StartContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.path"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPath([NotNull] JsonPathParser.PathContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.pathBase"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPathBase([NotNull] JsonPathParser.PathBaseContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.sequence"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSequence([NotNull] JsonPathParser.SequenceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.sequenceItem"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSequenceItem([NotNull] JsonPathParser.SequenceItemContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.bracket"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitBracket([NotNull] JsonPathParser.BracketContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.filter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitFilter([NotNull] JsonPathParser.FilterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.range"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitRange([NotNull] JsonPathParser.RangeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.operand"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitOperand([NotNull] JsonPathParser.OperandContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.queryLogical"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitQueryLogical([NotNull] JsonPathParser.QueryLogicalContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.queryRelational"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitQueryRelational([NotNull] JsonPathParser.QueryRelationalContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.queryPath"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitQueryPath([NotNull] JsonPathParser.QueryPathContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.identity"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIdentity([NotNull] JsonPathParser.IdentityContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitString([NotNull] JsonPathParser.StringContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.function"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitFunction([NotNull] JsonPathParser.FunctionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="JsonPathParser.functionParameter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitFunctionParameter([NotNull] JsonPathParser.FunctionParameterContext context);
}
