/*
 * Names six comparison operators; each member's Description attribute holds its symbol text, such
 * as ">=" for GreaterThanOrEqualTo.
 */
namespace Ionic
{
    internal enum ComparisonOperator
    {
        [System.ComponentModel.Description(">")] GreaterThan,
        [System.ComponentModel.Description(">=")] GreaterThanOrEqualTo,
        [System.ComponentModel.Description("<")] LesserThan,
        [System.ComponentModel.Description("<=")] LesserThanOrEqualTo,
        [System.ComponentModel.Description("=")] EqualTo,
        [System.ComponentModel.Description("!=")] NotEqualTo
    }

}
