// Stand-in for FIT's ColumnFixture (the Framework for Integrated Test runtime is not
// available here). Only what Fensanor's fixtures need: a base class that marks a
// fixture. The table is read and checked by fit.Runner (Runner.cs).
namespace fit
{
    /// <summary>
    /// Base class of a column fixture. A subclass declares public fields (inputs, set
    /// from the table cells) and public parameterless methods (checked against the
    /// cells of the columns whose header ends in "()").
    /// </summary>
    public abstract class ColumnFixture
    {
    }
}
