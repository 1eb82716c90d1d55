/*
 * Wraps a getter, so each Get call reads the variable's current value.
 */
namespace CSharp_Shell.Common;

public sealed class VariableReadReference(Func<object> getter)
{
    public string Name { get; set; } = string.Empty;
    public Func<object> Get { get; private set; } = getter;
}
