using System;
using Antlr4.Runtime.Misc;

namespace AntlrGrammar.Antlr
{
    /// <summary>
    /// This class provides an empty implementation of <see cref="IObnedorVisitor{Result}"/>,
    /// which can be extended to create a visitor which only needs to handle a subset
    /// of the available methods.
    /// </summary>
    /// <typeparam name="Result">The return type of the visit operation. Use <see cref="object"/> for
    /// operations with no return type.</typeparam>
     [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.1-SNAPSHOT")]
    [System.CLSCompliant(false)]
    public class ObnedorBaseVisitor<Result> : Antlr4.Runtime.Tree.AbstractParseTreeVisitor<Result>, IObnedorVisitor<Result> {
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.compilationUnit"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCompilationUnit([NotNull] ObnedorParser.CompilationUnitContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.mode_decls"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMode_decls([NotNull] ObnedorParser.Mode_declsContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.mode_element"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMode_element([NotNull] ObnedorParser.Mode_elementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.mode_name"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMode_name([NotNull] ObnedorParser.Mode_nameContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.mode_guard"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMode_guard([NotNull] ObnedorParser.Mode_guardContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.mode_init"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMode_init([NotNull] ObnedorParser.Mode_initContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.mode_procedure"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMode_procedure([NotNull] ObnedorParser.Mode_procedureContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.periodic_element"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitPeriodic_element([NotNull] ObnedorParser.Periodic_elementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.task_body"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTask_body([NotNull] ObnedorParser.Task_bodyContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.procedure_period"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitProcedure_period([NotNull] ObnedorParser.Procedure_periodContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.mode_transition"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMode_transition([NotNull] ObnedorParser.Mode_transitionContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.transition_element"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTransition_element([NotNull] ObnedorParser.Transition_elementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.transition_body"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTransition_body([NotNull] ObnedorParser.Transition_bodyContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.transtion_priority"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTranstion_priority([NotNull] ObnedorParser.Transtion_priorityContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.transtion_cond"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTranstion_cond([NotNull] ObnedorParser.Transtion_condContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.transtion_action"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTranstion_action([NotNull] ObnedorParser.Transtion_actionContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.transtion_target"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTranstion_target([NotNull] ObnedorParser.Transtion_targetContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.transtion_modeChangeAction"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTranstion_modeChangeAction([NotNull] ObnedorParser.Transtion_modeChangeActionContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.module_decls"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitModule_decls([NotNull] ObnedorParser.Module_declsContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.module_element"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitModule_element([NotNull] ObnedorParser.Module_elementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.module_oldName"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitModule_oldName([NotNull] ObnedorParser.Module_oldNameContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.module_name"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitModule_name([NotNull] ObnedorParser.Module_nameContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.module_description"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitModule_description([NotNull] ObnedorParser.Module_descriptionContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.module_preCondition"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitModule_preCondition([NotNull] ObnedorParser.Module_preConditionContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.module_input"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitModule_input([NotNull] ObnedorParser.Module_inputContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.module_output"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitModule_output([NotNull] ObnedorParser.Module_outputContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.id_list"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitId_list([NotNull] ObnedorParser.Id_listContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.formula_body"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitFormula_body([NotNull] ObnedorParser.Formula_bodyContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.data_decls"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitData_decls([NotNull] ObnedorParser.Data_declsContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.data_element"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitData_element([NotNull] ObnedorParser.Data_elementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.data_oldName"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitData_oldName([NotNull] ObnedorParser.Data_oldNameContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.data_newName"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitData_newName([NotNull] ObnedorParser.Data_newNameContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.data_type"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitData_type([NotNull] ObnedorParser.Data_typeContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.data_meaning"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitData_meaning([NotNull] ObnedorParser.Data_meaningContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.data_initValue"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitData_initValue([NotNull] ObnedorParser.Data_initValueContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.data_note"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitData_note([NotNull] ObnedorParser.Data_noteContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.data_range_type"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitData_range_type([NotNull] ObnedorParser.Data_range_typeContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.data_range_min"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitData_range_min([NotNull] ObnedorParser.Data_range_minContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.data_range_max"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitData_range_max([NotNull] ObnedorParser.Data_range_maxContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.type"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitType([NotNull] ObnedorParser.TypeContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.statement"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitStatement([NotNull] ObnedorParser.StatementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.skip_statement"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitSkip_statement([NotNull] ObnedorParser.Skip_statementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.assign_statement"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitAssign_statement([NotNull] ObnedorParser.Assign_statementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.call_statement"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCall_statement([NotNull] ObnedorParser.Call_statementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.call_id"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCall_id([NotNull] ObnedorParser.Call_idContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.call_suffix"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCall_suffix([NotNull] ObnedorParser.Call_suffixContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.choice_statement"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitChoice_statement([NotNull] ObnedorParser.Choice_statementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.true_block"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTrue_block([NotNull] ObnedorParser.True_blockContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.false_block"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitFalse_block([NotNull] ObnedorParser.False_blockContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.while_statement"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitWhile_statement([NotNull] ObnedorParser.While_statementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.for_statement"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitFor_statement([NotNull] ObnedorParser.For_statementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.for_head"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitFor_head([NotNull] ObnedorParser.For_headContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.assigns"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitAssigns([NotNull] ObnedorParser.AssignsContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.updates"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitUpdates([NotNull] ObnedorParser.UpdatesContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.compound_statement"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCompound_statement([NotNull] ObnedorParser.Compound_statementContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.branch_condition"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitBranch_condition([NotNull] ObnedorParser.Branch_conditionContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.variable_in_range"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitVariable_in_range([NotNull] ObnedorParser.Variable_in_rangeContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.value_range"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitValue_range([NotNull] ObnedorParser.Value_rangeContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.value_range_1"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitValue_range_1([NotNull] ObnedorParser.Value_range_1Context context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.value_range_2"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitValue_range_2([NotNull] ObnedorParser.Value_range_2Context context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_bool"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_bool([NotNull] ObnedorParser.Expr_boolContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_bool_and"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_bool_and([NotNull] ObnedorParser.Expr_bool_andContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_bool_base"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_bool_base([NotNull] ObnedorParser.Expr_bool_baseContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_rel"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_rel([NotNull] ObnedorParser.Expr_relContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_time"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_time([NotNull] ObnedorParser.Expr_timeContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_arith"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_arith([NotNull] ObnedorParser.Expr_arithContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_mul"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_mul([NotNull] ObnedorParser.Expr_mulContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_base"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_base([NotNull] ObnedorParser.Expr_baseContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_find"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_find([NotNull] ObnedorParser.Expr_findContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_get"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_get([NotNull] ObnedorParser.Expr_getContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_first"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_first([NotNull] ObnedorParser.Expr_firstContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_last"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_last([NotNull] ObnedorParser.Expr_lastContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_math"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_math([NotNull] ObnedorParser.Expr_mathContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.math_abs"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMath_abs([NotNull] ObnedorParser.Math_absContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.math_sqrt"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMath_sqrt([NotNull] ObnedorParser.Math_sqrtContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.math_atan"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMath_atan([NotNull] ObnedorParser.Math_atanContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.math_power"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMath_power([NotNull] ObnedorParser.Math_powerContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.math_sat"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMath_sat([NotNull] ObnedorParser.Math_satContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.math_sigma"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMath_sigma([NotNull] ObnedorParser.Math_sigmaContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.math_min"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMath_min([NotNull] ObnedorParser.Math_minContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.math_max"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMath_max([NotNull] ObnedorParser.Math_maxContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.suffix"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitSuffix([NotNull] ObnedorParser.SuffixContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.table_name"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitTable_name([NotNull] ObnedorParser.Table_nameContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.suffix_para"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitSuffix_para([NotNull] ObnedorParser.Suffix_paraContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.suffix_index"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitSuffix_index([NotNull] ObnedorParser.Suffix_indexContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.matrix"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitMatrix([NotNull] ObnedorParser.MatrixContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.line"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitLine([NotNull] ObnedorParser.LineContext context) { return VisitChildren(context); }
        /// <summary>
        /// Visit a parse tree produced by <see cref="ObnedorParser.expr_ID"/>.
        /// <para>
        /// The default implementation returns the result of calling <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpr_ID([NotNull] ObnedorParser.Expr_IDContext context) { return VisitChildren(context); }
    }
} // namespace AntlrGrammar.Antlr
