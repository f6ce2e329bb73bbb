namespace AntlrGrammar.Antlr {
    using Antlr4.Runtime.Misc;
    using IErrorNode = Antlr4.Runtime.Tree.IErrorNode;
    using ITerminalNode = Antlr4.Runtime.Tree.ITerminalNode;
    using IToken = Antlr4.Runtime.IToken;
    using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;

    /// <summary>
    /// This class provides an empty implementation of <see cref="IObnedorListener"/>,
    /// which can be extended to create a listener which only needs to handle a subset
    /// of the available methods.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.1-SNAPSHOT")]
    [System.CLSCompliant(false)]
    public class ObnedorBaseListener : IObnedorListener {
        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.compilationUnit"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterCompilationUnit([NotNull] ObnedorParser.CompilationUnitContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.compilationUnit"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitCompilationUnit([NotNull] ObnedorParser.CompilationUnitContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.mode_decls"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMode_decls([NotNull] ObnedorParser.Mode_declsContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.mode_decls"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMode_decls([NotNull] ObnedorParser.Mode_declsContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.mode_element"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMode_element([NotNull] ObnedorParser.Mode_elementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.mode_element"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMode_element([NotNull] ObnedorParser.Mode_elementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.mode_name"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMode_name([NotNull] ObnedorParser.Mode_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.mode_name"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMode_name([NotNull] ObnedorParser.Mode_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.mode_guard"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMode_guard([NotNull] ObnedorParser.Mode_guardContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.mode_guard"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMode_guard([NotNull] ObnedorParser.Mode_guardContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.mode_init"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMode_init([NotNull] ObnedorParser.Mode_initContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.mode_init"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMode_init([NotNull] ObnedorParser.Mode_initContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.mode_procedure"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMode_procedure([NotNull] ObnedorParser.Mode_procedureContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.mode_procedure"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMode_procedure([NotNull] ObnedorParser.Mode_procedureContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.periodic_element"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterPeriodic_element([NotNull] ObnedorParser.Periodic_elementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.periodic_element"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitPeriodic_element([NotNull] ObnedorParser.Periodic_elementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.task_body"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTask_body([NotNull] ObnedorParser.Task_bodyContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.task_body"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTask_body([NotNull] ObnedorParser.Task_bodyContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.procedure_period"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterProcedure_period([NotNull] ObnedorParser.Procedure_periodContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.procedure_period"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitProcedure_period([NotNull] ObnedorParser.Procedure_periodContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.mode_transition"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMode_transition([NotNull] ObnedorParser.Mode_transitionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.mode_transition"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMode_transition([NotNull] ObnedorParser.Mode_transitionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.transition_element"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTransition_element([NotNull] ObnedorParser.Transition_elementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.transition_element"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTransition_element([NotNull] ObnedorParser.Transition_elementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.transition_body"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTransition_body([NotNull] ObnedorParser.Transition_bodyContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.transition_body"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTransition_body([NotNull] ObnedorParser.Transition_bodyContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.transtion_priority"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTranstion_priority([NotNull] ObnedorParser.Transtion_priorityContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.transtion_priority"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTranstion_priority([NotNull] ObnedorParser.Transtion_priorityContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.transtion_cond"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTranstion_cond([NotNull] ObnedorParser.Transtion_condContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.transtion_cond"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTranstion_cond([NotNull] ObnedorParser.Transtion_condContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.transtion_action"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTranstion_action([NotNull] ObnedorParser.Transtion_actionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.transtion_action"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTranstion_action([NotNull] ObnedorParser.Transtion_actionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.transtion_target"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTranstion_target([NotNull] ObnedorParser.Transtion_targetContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.transtion_target"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTranstion_target([NotNull] ObnedorParser.Transtion_targetContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.transtion_modeChangeAction"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTranstion_modeChangeAction([NotNull] ObnedorParser.Transtion_modeChangeActionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.transtion_modeChangeAction"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTranstion_modeChangeAction([NotNull] ObnedorParser.Transtion_modeChangeActionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.module_decls"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterModule_decls([NotNull] ObnedorParser.Module_declsContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.module_decls"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitModule_decls([NotNull] ObnedorParser.Module_declsContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.module_element"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterModule_element([NotNull] ObnedorParser.Module_elementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.module_element"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitModule_element([NotNull] ObnedorParser.Module_elementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.module_oldName"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterModule_oldName([NotNull] ObnedorParser.Module_oldNameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.module_oldName"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitModule_oldName([NotNull] ObnedorParser.Module_oldNameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.module_name"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterModule_name([NotNull] ObnedorParser.Module_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.module_name"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitModule_name([NotNull] ObnedorParser.Module_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.module_description"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterModule_description([NotNull] ObnedorParser.Module_descriptionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.module_description"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitModule_description([NotNull] ObnedorParser.Module_descriptionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.module_preCondition"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterModule_preCondition([NotNull] ObnedorParser.Module_preConditionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.module_preCondition"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitModule_preCondition([NotNull] ObnedorParser.Module_preConditionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.module_input"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterModule_input([NotNull] ObnedorParser.Module_inputContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.module_input"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitModule_input([NotNull] ObnedorParser.Module_inputContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.module_output"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterModule_output([NotNull] ObnedorParser.Module_outputContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.module_output"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitModule_output([NotNull] ObnedorParser.Module_outputContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.id_list"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterId_list([NotNull] ObnedorParser.Id_listContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.id_list"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitId_list([NotNull] ObnedorParser.Id_listContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.formula_body"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFormula_body([NotNull] ObnedorParser.Formula_bodyContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.formula_body"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFormula_body([NotNull] ObnedorParser.Formula_bodyContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.data_decls"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterData_decls([NotNull] ObnedorParser.Data_declsContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.data_decls"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitData_decls([NotNull] ObnedorParser.Data_declsContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.data_element"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterData_element([NotNull] ObnedorParser.Data_elementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.data_element"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitData_element([NotNull] ObnedorParser.Data_elementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.data_oldName"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterData_oldName([NotNull] ObnedorParser.Data_oldNameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.data_oldName"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitData_oldName([NotNull] ObnedorParser.Data_oldNameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.data_newName"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterData_newName([NotNull] ObnedorParser.Data_newNameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.data_newName"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitData_newName([NotNull] ObnedorParser.Data_newNameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.data_type"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterData_type([NotNull] ObnedorParser.Data_typeContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.data_type"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitData_type([NotNull] ObnedorParser.Data_typeContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.data_meaning"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterData_meaning([NotNull] ObnedorParser.Data_meaningContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.data_meaning"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitData_meaning([NotNull] ObnedorParser.Data_meaningContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.data_initValue"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterData_initValue([NotNull] ObnedorParser.Data_initValueContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.data_initValue"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitData_initValue([NotNull] ObnedorParser.Data_initValueContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.data_note"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterData_note([NotNull] ObnedorParser.Data_noteContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.data_note"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitData_note([NotNull] ObnedorParser.Data_noteContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.data_range_type"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterData_range_type([NotNull] ObnedorParser.Data_range_typeContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.data_range_type"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitData_range_type([NotNull] ObnedorParser.Data_range_typeContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.data_range_min"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterData_range_min([NotNull] ObnedorParser.Data_range_minContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.data_range_min"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitData_range_min([NotNull] ObnedorParser.Data_range_minContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.data_range_max"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterData_range_max([NotNull] ObnedorParser.Data_range_maxContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.data_range_max"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitData_range_max([NotNull] ObnedorParser.Data_range_maxContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.type"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterType([NotNull] ObnedorParser.TypeContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.type"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitType([NotNull] ObnedorParser.TypeContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterStatement([NotNull] ObnedorParser.StatementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitStatement([NotNull] ObnedorParser.StatementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.skip_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterSkip_statement([NotNull] ObnedorParser.Skip_statementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.skip_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitSkip_statement([NotNull] ObnedorParser.Skip_statementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.assign_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterAssign_statement([NotNull] ObnedorParser.Assign_statementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.assign_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitAssign_statement([NotNull] ObnedorParser.Assign_statementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.call_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterCall_statement([NotNull] ObnedorParser.Call_statementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.call_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitCall_statement([NotNull] ObnedorParser.Call_statementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.call_id"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterCall_id([NotNull] ObnedorParser.Call_idContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.call_id"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitCall_id([NotNull] ObnedorParser.Call_idContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.call_suffix"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterCall_suffix([NotNull] ObnedorParser.Call_suffixContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.call_suffix"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitCall_suffix([NotNull] ObnedorParser.Call_suffixContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.choice_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterChoice_statement([NotNull] ObnedorParser.Choice_statementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.choice_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitChoice_statement([NotNull] ObnedorParser.Choice_statementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.true_block"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTrue_block([NotNull] ObnedorParser.True_blockContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.true_block"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTrue_block([NotNull] ObnedorParser.True_blockContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.false_block"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFalse_block([NotNull] ObnedorParser.False_blockContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.false_block"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFalse_block([NotNull] ObnedorParser.False_blockContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.while_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterWhile_statement([NotNull] ObnedorParser.While_statementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.while_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitWhile_statement([NotNull] ObnedorParser.While_statementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.for_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFor_statement([NotNull] ObnedorParser.For_statementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.for_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFor_statement([NotNull] ObnedorParser.For_statementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.for_head"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFor_head([NotNull] ObnedorParser.For_headContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.for_head"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFor_head([NotNull] ObnedorParser.For_headContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.assigns"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterAssigns([NotNull] ObnedorParser.AssignsContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.assigns"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitAssigns([NotNull] ObnedorParser.AssignsContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.updates"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterUpdates([NotNull] ObnedorParser.UpdatesContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.updates"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitUpdates([NotNull] ObnedorParser.UpdatesContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.compound_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterCompound_statement([NotNull] ObnedorParser.Compound_statementContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.compound_statement"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitCompound_statement([NotNull] ObnedorParser.Compound_statementContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.branch_condition"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterBranch_condition([NotNull] ObnedorParser.Branch_conditionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.branch_condition"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitBranch_condition([NotNull] ObnedorParser.Branch_conditionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.variable_in_range"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterVariable_in_range([NotNull] ObnedorParser.Variable_in_rangeContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.variable_in_range"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitVariable_in_range([NotNull] ObnedorParser.Variable_in_rangeContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.value_range"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterValue_range([NotNull] ObnedorParser.Value_rangeContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.value_range"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitValue_range([NotNull] ObnedorParser.Value_rangeContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.value_range_1"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterValue_range_1([NotNull] ObnedorParser.Value_range_1Context context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.value_range_1"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitValue_range_1([NotNull] ObnedorParser.Value_range_1Context context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.value_range_2"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterValue_range_2([NotNull] ObnedorParser.Value_range_2Context context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.value_range_2"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitValue_range_2([NotNull] ObnedorParser.Value_range_2Context context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_bool"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_bool([NotNull] ObnedorParser.Expr_boolContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_bool"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_bool([NotNull] ObnedorParser.Expr_boolContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_bool_and"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_bool_and([NotNull] ObnedorParser.Expr_bool_andContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_bool_and"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_bool_and([NotNull] ObnedorParser.Expr_bool_andContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_bool_base"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_bool_base([NotNull] ObnedorParser.Expr_bool_baseContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_bool_base"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_bool_base([NotNull] ObnedorParser.Expr_bool_baseContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_rel"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_rel([NotNull] ObnedorParser.Expr_relContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_rel"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_rel([NotNull] ObnedorParser.Expr_relContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_time"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_time([NotNull] ObnedorParser.Expr_timeContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_time"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_time([NotNull] ObnedorParser.Expr_timeContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_arith"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_arith([NotNull] ObnedorParser.Expr_arithContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_arith"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_arith([NotNull] ObnedorParser.Expr_arithContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_mul"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_mul([NotNull] ObnedorParser.Expr_mulContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_mul"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_mul([NotNull] ObnedorParser.Expr_mulContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_base"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_base([NotNull] ObnedorParser.Expr_baseContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_base"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_base([NotNull] ObnedorParser.Expr_baseContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_find"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_find([NotNull] ObnedorParser.Expr_findContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_find"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_find([NotNull] ObnedorParser.Expr_findContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_get"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_get([NotNull] ObnedorParser.Expr_getContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_get"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_get([NotNull] ObnedorParser.Expr_getContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_first"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_first([NotNull] ObnedorParser.Expr_firstContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_first"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_first([NotNull] ObnedorParser.Expr_firstContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_last"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_last([NotNull] ObnedorParser.Expr_lastContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_last"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_last([NotNull] ObnedorParser.Expr_lastContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_math"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_math([NotNull] ObnedorParser.Expr_mathContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_math"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_math([NotNull] ObnedorParser.Expr_mathContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.math_abs"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMath_abs([NotNull] ObnedorParser.Math_absContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.math_abs"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMath_abs([NotNull] ObnedorParser.Math_absContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.math_sqrt"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMath_sqrt([NotNull] ObnedorParser.Math_sqrtContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.math_sqrt"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMath_sqrt([NotNull] ObnedorParser.Math_sqrtContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.math_atan"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMath_atan([NotNull] ObnedorParser.Math_atanContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.math_atan"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMath_atan([NotNull] ObnedorParser.Math_atanContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.math_power"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMath_power([NotNull] ObnedorParser.Math_powerContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.math_power"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMath_power([NotNull] ObnedorParser.Math_powerContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.math_sat"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMath_sat([NotNull] ObnedorParser.Math_satContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.math_sat"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMath_sat([NotNull] ObnedorParser.Math_satContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.math_sigma"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMath_sigma([NotNull] ObnedorParser.Math_sigmaContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.math_sigma"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMath_sigma([NotNull] ObnedorParser.Math_sigmaContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.math_min"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMath_min([NotNull] ObnedorParser.Math_minContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.math_min"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMath_min([NotNull] ObnedorParser.Math_minContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.math_max"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMath_max([NotNull] ObnedorParser.Math_maxContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.math_max"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMath_max([NotNull] ObnedorParser.Math_maxContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.suffix"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterSuffix([NotNull] ObnedorParser.SuffixContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.suffix"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitSuffix([NotNull] ObnedorParser.SuffixContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.table_name"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTable_name([NotNull] ObnedorParser.Table_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.table_name"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTable_name([NotNull] ObnedorParser.Table_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.suffix_para"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterSuffix_para([NotNull] ObnedorParser.Suffix_paraContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.suffix_para"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitSuffix_para([NotNull] ObnedorParser.Suffix_paraContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.suffix_index"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterSuffix_index([NotNull] ObnedorParser.Suffix_indexContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.suffix_index"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitSuffix_index([NotNull] ObnedorParser.Suffix_indexContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.matrix"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMatrix([NotNull] ObnedorParser.MatrixContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.matrix"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMatrix([NotNull] ObnedorParser.MatrixContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.line"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterLine([NotNull] ObnedorParser.LineContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.line"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitLine([NotNull] ObnedorParser.LineContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="ObnedorParser.expr_ID"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExpr_ID([NotNull] ObnedorParser.Expr_IDContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="ObnedorParser.expr_ID"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExpr_ID([NotNull] ObnedorParser.Expr_IDContext context) { }

        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public virtual void VisitTerminal([NotNull] ITerminalNode node) { }
        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public virtual void VisitErrorNode([NotNull] IErrorNode node) { }
    }
} // namespace AntlrGrammar.Antlr
