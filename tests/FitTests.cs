/*
 * Runs a three-line column-fixture table through fit.Runner against the assembly holding
 * OurFirstTest, then checks the right/wrong lines, the summary line and the exit code.
 */
using System.IO;
using FitNessTest;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    public class FitTests
    {
        [Fact]
        public void ColumnFixtureTableReportsEachRowRightOrWrong()
        {
            string table = Path.GetTempFileName();
            File.WriteAllLines(table, new[] { "FitNessTest.OurFirstTest", "string1 | string2 | Concatenate()", "Hello | World | Hello World", "a | b | ab" });
            StringWriter output = new StringWriter();
            int exitCode = fit.Runner.Run(typeof(OurFirstTest).Assembly, table, output);
            File.Delete(table);
            // One of the two data rows fails ("a b" is not "ab"), and the runner reports that as
            // exit code 1.
            Assert.Equal(1, exitCode);
            Assert.Contains("right: Concatenate() = \"Hello World\"", output.ToString());
            Assert.Contains("wrong: Concatenate() expected \"ab\" actual \"a b\"", output.ToString());
            Assert.EndsWith("1 passed, 1 failed" + output.NewLine, output.ToString());
        }
    }
}
