grammar Obnedor;

// 模型文本：Data{...} Module{...} Mode{...}，由 ObnedorVisitor 按子节点下标读取

compilationUnit
    : (data_decls | module_decls | mode_decls)* EOF
    ;

// 模式

mode_decls
    : 'Mode' '{' mode_element* '}'
    ;

mode_element
    : 'element' '{' (mode_name | mode_guard | mode_init | mode_procedure | mode_transition)* '}'
    ;

mode_name
    : 'Name' '{' STRING '}'
    ;

mode_guard
    : 'Guard' '{' expr_bool '}'
    ;

mode_init
    : 'Init' compound_statement
    ;

mode_procedure
    : 'Body' '{' periodic_element* '}'
    ;

periodic_element
    : 'Task' '{' task_body '}'
    ;

task_body
    : procedure_period compound_statement
    ;

procedure_period
    : 'Period' '{' NUMBER '}'
    ;

mode_transition
    : 'Transitions' '{' transition_element* '}'
    ;

transition_element
    : NUMBER transition_body
    ;

transition_body
    : '{' transtion_priority transtion_target transtion_cond transtion_action '}'
    ;

transtion_priority
    : 'Priority' '{' NUMBER '}'
    ;

transtion_cond
    : 'Condition' '{' expr_bool '}'
    ;

transtion_action
    : 'Action' compound_statement
    ;

transtion_target
    : 'Target' '{' STRING '}'
    ;

transtion_modeChangeAction
    : 'ModeChange' compound_statement
    ;

// 模块

module_decls
    : 'Module' '{' module_element* '}'
    ;

module_element
    : 'element' '{' (module_oldName | module_name | module_description | module_preCondition | module_input | module_output | formula_body)* '}'
    ;

module_oldName
    : 'MOldName' '{' STRING '}'
    ;

module_name
    : 'MName' '{' STRING '}'
    ;

module_description
    : 'Description' '{' STRING '}'
    ;

module_preCondition
    : 'PreCondition' '{' expr_bool '}'
    ;

module_input
    : 'Input' id_list
    ;

module_output
    : 'Output' id_list
    ;

id_list
    : '{' ID (',' ID)* '}'
    ;

formula_body
    : 'Formula' compound_statement
    ;

// 数据

data_decls
    : 'Data' '{' data_element* '}'
    ;

data_element
    : 'element' '{' (data_oldName | data_newName | data_type | data_meaning | data_initValue | data_note | data_range_type | data_range_min | data_range_max)* '}'
    ;

data_oldName
    : 'DName' '{' STRING '}'
    ;

data_newName
    : 'NName' '{' ID '}'
    ;

data_type
    : 'Type' '{' type '}'
    ;

data_meaning
    : 'Meaning' '{' STRING '}'
    ;

data_initValue
    : 'InitValue' '{' (NUMBER | ID) '}'
    | 'InitValue' '{' '-' NUMBER '}'
    ;

data_note
    : 'Note' '{' STRING '}'
    ;

data_range_type
    : 'RangeType' '{' NUMBER '}'
    ;

data_range_min
    : 'RangeMin' '{' expr_base '}'
    ;

data_range_max
    : 'RangeMax' '{' expr_base '}'
    ;

type
    : 'int' | 'float' | 'bool' | 'string' | ID
    ;

// 语句

statement
    : compound_statement
    | choice_statement
    | assign_statement
    | call_statement
    | skip_statement
    ;

skip_statement
    : ';'
    ;

assign_statement
    : expr_ID '=' expr_bool ';'
    ;

// 调用名与 call 之间须有分隔符：Word 读入时空格已去掉
call_statement
    : 'call' ':' call_id ';'
    ;

call_id
    : ID call_suffix?
    ;

call_suffix
    : '(' ID ')'
    ;

choice_statement
    : 'if' branch_condition true_block false_block?
    ;

true_block
    : compound_statement
    ;

false_block
    : 'else' compound_statement
    ;

while_statement
    : 'while' branch_condition compound_statement
    ;

for_statement
    : 'for' for_head compound_statement
    ;

for_head
    : '(' assigns ';' expr_bool ';' updates ')'
    ;

assigns
    : expr_ID '=' expr_arith (',' expr_ID '=' expr_arith)*
    ;

updates
    : expr_ID '=' expr_arith (',' expr_ID '=' expr_arith)*
    ;

compound_statement
    : '{' statement* '}'
    ;

branch_condition
    : '(' expr_bool ')'
    ;

variable_in_range
    : expr_ID ':' value_range
    ;

value_range
    : value_range_1
    | value_range_2
    ;

value_range_1
    : '[' expr_arith ',' expr_arith ')'
    ;

value_range_2
    : '{' expr_arith (',' expr_arith)* '}'
    ;

// 表达式

expr_bool
    : expr_bool_and ('||' expr_bool_and)*
    ;

expr_bool_and
    : expr_bool_base ('&&' expr_bool_base)*
    ;

expr_bool_base
    : expr_rel
    | expr_time
    | '!' expr_bool_base
    | '(' expr_bool ')'
    ;

expr_rel
    : expr_arith (('<' | '<=' | '>' | '>=' | '==' | '!=') expr_arith)?
    ;

expr_time
    : ('duration' | 'after') '(' expr_arith ',' ID ',' expr_bool ')'
    ;

expr_arith
    : expr_mul (('+' | '-') expr_mul)*
    ;

expr_mul
    : expr_base (('*' | '/' | '%') expr_base)*
    ;

expr_base
    : expr_find
    | expr_get
    | expr_math
    | expr_last
    | expr_first
    | expr_ID
    | NUMBER
    | '-' expr_base
    | '(' expr_arith ')'
    ;

expr_find
    : 'find' '(' expr_ID ',' table_name (',' expr_ID)* ')'
    ;

expr_get
    : 'get' '(' expr_ID ')'
    ;

expr_first
    : 'first' '(' ')'
    ;

expr_last
    : 'last' '(' expr_ID (',' NUMBER)? ')'
    ;

expr_math
    : math_abs
    | math_sqrt
    | math_atan
    | math_power
    | math_sat
    | math_sigma
    | math_min
    | math_max
    ;

math_abs
    : 'abs' '(' expr_arith ')'
    ;

math_sqrt
    : 'sqrt' '(' expr_arith ')'
    ;

math_atan
    : 'atan' '(' expr_arith ')'
    ;

math_power
    : 'power' '(' expr_arith ',' expr_arith ')'
    ;

math_sat
    : 'sat' '(' expr_arith (',' expr_arith)* ')'
    ;

math_sigma
    : 'sigma' '(' expr_ID ',' expr_arith ',' expr_arith ')'
    ;

math_min
    : 'min' '(' expr_arith (',' expr_arith)* ')'
    ;

math_max
    : 'max' '(' expr_arith (',' expr_arith)* ')'
    ;

suffix
    : suffix_para
    | suffix_index
    ;

table_name
    : NUMBER
    ;

suffix_para
    : '(' (expr_arith (',' expr_arith)*)? ')'
    ;

suffix_index
    : '[' expr_arith (',' expr_arith)* ']'
    ;

matrix
    : '[' line (';' line)* ']'
    ;

line
    : expr_arith (',' expr_arith)*
    ;

expr_ID
    : ID
    ;

ID
    : [a-zA-Z_] [a-zA-Z_0-9.]*
    ;

NUMBER
    : [0-9]+ ('.' [0-9]+)?
    ;

STRING
    : '"' ~["]* '"'
    ;

WS
    : [ \t\r\n]+ -> skip
    ;

LINE_COMMENT
    : '//' ~[\r\n]* -> skip
    ;
