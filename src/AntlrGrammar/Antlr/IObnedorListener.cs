namespace AntlrGrammar.Antlr {
using Antlr4.Runtime.Misc;
using IErrorNode = Antlr4.Runtime.Tree.IErrorNode;
using ITerminalNode = Antlr4.Runtime.Tree.ITerminalNode;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;

/// <summary>
/// This interface defines a complete listener for a parse tree produced by
/// <see cref="ObnedorParser"/>.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.1-SNAPSHOT")]
[System.CLSCompliant(false)]
public interface IObnedorListener : Antlr4.Runtime.Tree.IParseTreeListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.compilation_unit"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterCompilationUnit([NotNull] ObnedorParser.CompilationUnitContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.compilation_unit"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitCompilationUnit([NotNull] ObnedorParser.CompilationUnitContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.mode_decls"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMode_decls([NotNull] ObnedorParser.Mode_declsContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.mode_decls"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMode_decls([NotNull] ObnedorParser.Mode_declsContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.mode_element"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMode_element([NotNull] ObnedorParser.Mode_elementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.mode_element"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMode_element([NotNull] ObnedorParser.Mode_elementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.mode_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMode_name([NotNull] ObnedorParser.Mode_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.mode_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMode_name([NotNull] ObnedorParser.Mode_nameContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.mode_guard"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMode_guard([NotNull] ObnedorParser.Mode_guardContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.mode_guard"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMode_guard([NotNull] ObnedorParser.Mode_guardContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.mode_init"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMode_init([NotNull] ObnedorParser.Mode_initContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.mode_init"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMode_init([NotNull] ObnedorParser.Mode_initContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.mode_procedure"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMode_procedure([NotNull] ObnedorParser.Mode_procedureContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.mode_procedure"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMode_procedure([NotNull] ObnedorParser.Mode_procedureContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.periodic_element"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPeriodic_element([NotNull] ObnedorParser.Periodic_elementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.periodic_element"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPeriodic_element([NotNull] ObnedorParser.Periodic_elementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.task_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTask_body([NotNull] ObnedorParser.Task_bodyContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.task_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTask_body([NotNull] ObnedorParser.Task_bodyContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.procedure_period"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterProcedure_period([NotNull] ObnedorParser.Procedure_periodContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.procedure_period"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitProcedure_period([NotNull] ObnedorParser.Procedure_periodContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.mode_transition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMode_transition([NotNull] ObnedorParser.Mode_transitionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.mode_transition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMode_transition([NotNull] ObnedorParser.Mode_transitionContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.transition_element"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTransition_element([NotNull] ObnedorParser.Transition_elementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.transition_element"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTransition_element([NotNull] ObnedorParser.Transition_elementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.transition_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTransition_body([NotNull] ObnedorParser.Transition_bodyContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.transition_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTransition_body([NotNull] ObnedorParser.Transition_bodyContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.transtion_priority"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTranstion_priority([NotNull] ObnedorParser.Transtion_priorityContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.transtion_priority"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTranstion_priority([NotNull] ObnedorParser.Transtion_priorityContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.transtion_cond"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTranstion_cond([NotNull] ObnedorParser.Transtion_condContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.transtion_cond"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTranstion_cond([NotNull] ObnedorParser.Transtion_condContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.transtion_action"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTranstion_action([NotNull] ObnedorParser.Transtion_actionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.transtion_action"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTranstion_action([NotNull] ObnedorParser.Transtion_actionContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.transtion_target"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTranstion_target([NotNull] ObnedorParser.Transtion_targetContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.transtion_target"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTranstion_target([NotNull] ObnedorParser.Transtion_targetContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.transtion_modeChangeAction"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTranstion_modeChangeAction([NotNull] ObnedorParser.Transtion_modeChangeActionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.transtion_modeChangeAction"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTranstion_modeChangeAction([NotNull] ObnedorParser.Transtion_modeChangeActionContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.module_decls"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterModule_decls([NotNull] ObnedorParser.Module_declsContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.module_decls"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitModule_decls([NotNull] ObnedorParser.Module_declsContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.module_element"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterModule_element([NotNull] ObnedorParser.Module_elementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.module_element"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitModule_element([NotNull] ObnedorParser.Module_elementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.module_oldName"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterModule_oldName([NotNull] ObnedorParser.Module_oldNameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.module_oldName"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitModule_oldName([NotNull] ObnedorParser.Module_oldNameContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.module_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterModule_name([NotNull] ObnedorParser.Module_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.module_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitModule_name([NotNull] ObnedorParser.Module_nameContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.module_description"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterModule_description([NotNull] ObnedorParser.Module_descriptionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.module_description"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitModule_description([NotNull] ObnedorParser.Module_descriptionContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.module_preCondition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterModule_preCondition([NotNull] ObnedorParser.Module_preConditionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.module_preCondition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitModule_preCondition([NotNull] ObnedorParser.Module_preConditionContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.module_input"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterModule_input([NotNull] ObnedorParser.Module_inputContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.module_input"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitModule_input([NotNull] ObnedorParser.Module_inputContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.module_output"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterModule_output([NotNull] ObnedorParser.Module_outputContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.module_output"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitModule_output([NotNull] ObnedorParser.Module_outputContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.id_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterId_list([NotNull] ObnedorParser.Id_listContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.id_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitId_list([NotNull] ObnedorParser.Id_listContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.formula_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFormula_body([NotNull] ObnedorParser.Formula_bodyContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.formula_body"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFormula_body([NotNull] ObnedorParser.Formula_bodyContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.data_decls"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterData_decls([NotNull] ObnedorParser.Data_declsContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.data_decls"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitData_decls([NotNull] ObnedorParser.Data_declsContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.data_element"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterData_element([NotNull] ObnedorParser.Data_elementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.data_element"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitData_element([NotNull] ObnedorParser.Data_elementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.data_oldName"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterData_oldName([NotNull] ObnedorParser.Data_oldNameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.data_oldName"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitData_oldName([NotNull] ObnedorParser.Data_oldNameContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.data_newName"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterData_newName([NotNull] ObnedorParser.Data_newNameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.data_newName"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitData_newName([NotNull] ObnedorParser.Data_newNameContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.data_type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterData_type([NotNull] ObnedorParser.Data_typeContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.data_type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitData_type([NotNull] ObnedorParser.Data_typeContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.data_meaning"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterData_meaning([NotNull] ObnedorParser.Data_meaningContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.data_meaning"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitData_meaning([NotNull] ObnedorParser.Data_meaningContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.data_initValue"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterData_initValue([NotNull] ObnedorParser.Data_initValueContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.data_initValue"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitData_initValue([NotNull] ObnedorParser.Data_initValueContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.data_note"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterData_note([NotNull] ObnedorParser.Data_noteContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.data_note"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitData_note([NotNull] ObnedorParser.Data_noteContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.data_range_type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterData_range_type([NotNull] ObnedorParser.Data_range_typeContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.data_range_type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitData_range_type([NotNull] ObnedorParser.Data_range_typeContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.data_range_min"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterData_range_min([NotNull] ObnedorParser.Data_range_minContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.data_range_min"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitData_range_min([NotNull] ObnedorParser.Data_range_minContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.data_range_max"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterData_range_max([NotNull] ObnedorParser.Data_range_maxContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.data_range_max"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitData_range_max([NotNull] ObnedorParser.Data_range_maxContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterType([NotNull] ObnedorParser.TypeContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitType([NotNull] ObnedorParser.TypeContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterStatement([NotNull] ObnedorParser.StatementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitStatement([NotNull] ObnedorParser.StatementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.skip_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSkip_statement([NotNull] ObnedorParser.Skip_statementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.skip_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSkip_statement([NotNull] ObnedorParser.Skip_statementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.assign_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAssign_statement([NotNull] ObnedorParser.Assign_statementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.assign_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAssign_statement([NotNull] ObnedorParser.Assign_statementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.call_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterCall_statement([NotNull] ObnedorParser.Call_statementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.call_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitCall_statement([NotNull] ObnedorParser.Call_statementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.call_id"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterCall_id([NotNull] ObnedorParser.Call_idContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.call_id"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitCall_id([NotNull] ObnedorParser.Call_idContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.call_suffix"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterCall_suffix([NotNull] ObnedorParser.Call_suffixContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.call_suffix"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitCall_suffix([NotNull] ObnedorParser.Call_suffixContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.choice_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterChoice_statement([NotNull] ObnedorParser.Choice_statementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.choice_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitChoice_statement([NotNull] ObnedorParser.Choice_statementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.true_block"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTrue_block([NotNull] ObnedorParser.True_blockContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.true_block"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTrue_block([NotNull] ObnedorParser.True_blockContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.false_block"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFalse_block([NotNull] ObnedorParser.False_blockContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.false_block"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFalse_block([NotNull] ObnedorParser.False_blockContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.while_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterWhile_statement([NotNull] ObnedorParser.While_statementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.while_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitWhile_statement([NotNull] ObnedorParser.While_statementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.for_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFor_statement([NotNull] ObnedorParser.For_statementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.for_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFor_statement([NotNull] ObnedorParser.For_statementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.for_head"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterFor_head([NotNull] ObnedorParser.For_headContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.for_head"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitFor_head([NotNull] ObnedorParser.For_headContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.assigns"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterAssigns([NotNull] ObnedorParser.AssignsContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.assigns"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitAssigns([NotNull] ObnedorParser.AssignsContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.updates"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterUpdates([NotNull] ObnedorParser.UpdatesContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.updates"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitUpdates([NotNull] ObnedorParser.UpdatesContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.compound_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterCompound_statement([NotNull] ObnedorParser.Compound_statementContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.compound_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitCompound_statement([NotNull] ObnedorParser.Compound_statementContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.branch_condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterBranch_condition([NotNull] ObnedorParser.Branch_conditionContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.branch_condition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitBranch_condition([NotNull] ObnedorParser.Branch_conditionContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.variable_in_range"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterVariable_in_range([NotNull] ObnedorParser.Variable_in_rangeContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.variable_in_range"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitVariable_in_range([NotNull] ObnedorParser.Variable_in_rangeContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.value_range"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterValue_range([NotNull] ObnedorParser.Value_rangeContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.value_range"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitValue_range([NotNull] ObnedorParser.Value_rangeContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.value_range_1"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterValue_range_1([NotNull] ObnedorParser.Value_range_1Context context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.value_range_1"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitValue_range_1([NotNull] ObnedorParser.Value_range_1Context context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.value_range_2"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterValue_range_2([NotNull] ObnedorParser.Value_range_2Context context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.value_range_2"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitValue_range_2([NotNull] ObnedorParser.Value_range_2Context context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_bool"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_bool([NotNull] ObnedorParser.Expr_boolContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_bool"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_bool([NotNull] ObnedorParser.Expr_boolContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_bool_and"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_bool_and([NotNull] ObnedorParser.Expr_bool_andContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_bool_and"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_bool_and([NotNull] ObnedorParser.Expr_bool_andContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_bool_base"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_bool_base([NotNull] ObnedorParser.Expr_bool_baseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_bool_base"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_bool_base([NotNull] ObnedorParser.Expr_bool_baseContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_rel"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_rel([NotNull] ObnedorParser.Expr_relContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_rel"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_rel([NotNull] ObnedorParser.Expr_relContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_time"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_time([NotNull] ObnedorParser.Expr_timeContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_time"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_time([NotNull] ObnedorParser.Expr_timeContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_arith"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_arith([NotNull] ObnedorParser.Expr_arithContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_arith"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_arith([NotNull] ObnedorParser.Expr_arithContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_mul"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_mul([NotNull] ObnedorParser.Expr_mulContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_mul"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_mul([NotNull] ObnedorParser.Expr_mulContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_base"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_base([NotNull] ObnedorParser.Expr_baseContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_base"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_base([NotNull] ObnedorParser.Expr_baseContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_find"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_find([NotNull] ObnedorParser.Expr_findContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_find"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_find([NotNull] ObnedorParser.Expr_findContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_get"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_get([NotNull] ObnedorParser.Expr_getContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_get"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_get([NotNull] ObnedorParser.Expr_getContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_first"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_first([NotNull] ObnedorParser.Expr_firstContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_first"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_first([NotNull] ObnedorParser.Expr_firstContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_last"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_last([NotNull] ObnedorParser.Expr_lastContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_last"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_last([NotNull] ObnedorParser.Expr_lastContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_math"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_math([NotNull] ObnedorParser.Expr_mathContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_math"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_math([NotNull] ObnedorParser.Expr_mathContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.math_abs"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMath_abs([NotNull] ObnedorParser.Math_absContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.math_abs"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMath_abs([NotNull] ObnedorParser.Math_absContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.math_sqrt"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMath_sqrt([NotNull] ObnedorParser.Math_sqrtContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.math_sqrt"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMath_sqrt([NotNull] ObnedorParser.Math_sqrtContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.math_atan"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMath_atan([NotNull] ObnedorParser.Math_atanContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.math_atan"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMath_atan([NotNull] ObnedorParser.Math_atanContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.math_power"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMath_power([NotNull] ObnedorParser.Math_powerContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.math_power"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMath_power([NotNull] ObnedorParser.Math_powerContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.math_sat"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMath_sat([NotNull] ObnedorParser.Math_satContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.math_sat"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMath_sat([NotNull] ObnedorParser.Math_satContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.math_sigma"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMath_sigma([NotNull] ObnedorParser.Math_sigmaContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.math_sigma"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMath_sigma([NotNull] ObnedorParser.Math_sigmaContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.math_min"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMath_min([NotNull] ObnedorParser.Math_minContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.math_min"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMath_min([NotNull] ObnedorParser.Math_minContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.math_max"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMath_max([NotNull] ObnedorParser.Math_maxContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.math_max"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMath_max([NotNull] ObnedorParser.Math_maxContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.suffix"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSuffix([NotNull] ObnedorParser.SuffixContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.suffix"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSuffix([NotNull] ObnedorParser.SuffixContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.table_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterTable_name([NotNull] ObnedorParser.Table_nameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.table_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitTable_name([NotNull] ObnedorParser.Table_nameContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.suffix_para"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSuffix_para([NotNull] ObnedorParser.Suffix_paraContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.suffix_para"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSuffix_para([NotNull] ObnedorParser.Suffix_paraContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.suffix_index"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSuffix_index([NotNull] ObnedorParser.Suffix_indexContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.suffix_index"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSuffix_index([NotNull] ObnedorParser.Suffix_indexContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.matrix"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterMatrix([NotNull] ObnedorParser.MatrixContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.matrix"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitMatrix([NotNull] ObnedorParser.MatrixContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.line"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLine([NotNull] ObnedorParser.LineContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.line"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLine([NotNull] ObnedorParser.LineContext context);

	/// <summary>
	/// Enter a parse tree produced by <see cref="ObnedorParser.expr_ID"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterExpr_ID([NotNull] ObnedorParser.Expr_IDContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="ObnedorParser.expr_ID"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitExpr_ID([NotNull] ObnedorParser.Expr_IDContext context);
}
}
