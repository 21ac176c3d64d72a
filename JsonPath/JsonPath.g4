grammar JsonPath;

start : path EOF ;
path : pathBase sequence ;
pathBase : '$' | '@' ;
sequence : sequenceItem+ ;
sequenceItem
    : ('.' | '..') (identity | '*')
    | ('.' | '..')? (bracket | filter | function)
    ;
identity : IDENTIFIER ;
bracket : '[' ('*' | NUMBER (',' NUMBER)* | string (',' string)* | range) ']' ;
range : NUMBER? ':' NUMBER? (':' NUMBER?)? ;
filter : '[' '?' '(' query ')' ']' ;
query
    : query '&&' query # queryLogical
    | query '||' query # queryLogical
    | operand ('==' | '!=' | '<' | '<=' | '>' | '>=') operand # queryRelational
    | path # queryPath
    ;
operand : path | string | NUMBER ;
string : STRING ;
function : identity '(' (functionParameter (',' functionParameter)*)? ')' ;
functionParameter : operand ;

IDENTIFIER : [a-zA-Z] [a-zA-Z0-9]* ;
NUMBER : '-'? [0-9]+ ;
STRING : '\'' ('\\\'' | ~'\'')* '\'' ;
WS : [ \t\r\n]+ -> skip ;
