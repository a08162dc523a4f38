/*
 * Value kinds of a Setting; each upper-case or synonym member has the value of String or Integer.
 */
namespace MelveDex.Engine.Domain.ExternalAccessoryManagement
{
    public enum DataType
    {
        String = 0,
        STRING = String,
        AlphaNumeric = String,
        Integer,
        INTEGER = Integer,
        INT = Integer,
        Int = Integer,
        Numeric = Integer,
        Boolean
    }
}
