// Stand-in for FIT's column-fixture runner (the FIT runtime is not available here).
//
// Usage:  mono fit.exe <assembly holding the fixture> <table file>
//
// Table file: plain text, one row a line, cells separated by '|' (a row may also
// start and end with '|'); spaces around a cell are trimmed, so a cell cannot hold
// '|' or leading/trailing spaces. Blank lines and lines starting with '#' are ignored.
//   row 1:  full class name of the fixture, e.g.  FitNessTest.OurFirstTest
//   row 2:  headers; "name" is a public field set from the cell (converted with
//           Convert.ChangeType, invariant culture), "name()" is a public
//           parameterless method whose result's ToString() is compared with the cell
//   rows 3+: data; one fixture instance runs all rows, each row sets all its fields
//           first, then calls its methods from left to right.
// Output: one "right: ..." / "wrong: ..." line per checked cell, then
// "N passed, N failed". Exit code 0 all right, 1 some wrong, 2 bad usage/table.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace fit
{
    public static class Runner
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: fit.exe <fixture assembly> <table file>");
                return 2;
            }
            Assembly assembly;
            try { assembly = Assembly.LoadFrom(Path.GetFullPath(args[0])); }
            catch (Exception e)
            {
                Console.Error.WriteLine("error: cannot load " + args[0] + ": " + e.Message);
                return 2;
            }
            return Run(assembly, args[1], Console.Out);
        }

        /// <summary>Runs the table at tablePath against a fixture in fixtureAssembly;
        /// returns the exit code (0 all right, 1 some wrong, 2 bad table).</summary>
        public static int Run(Assembly fixtureAssembly, string tablePath, TextWriter output)
        {
            try
            {
                var rows = File.ReadAllLines(tablePath)
                    .Select(l => l.Trim())
                    .Where(l => l.Length > 0 && !l.StartsWith("#"))
                    .Select(Cells).ToList();
                if (rows.Count < 2) throw new FormatException("need a fixture row and a header row");
                var type = fixtureAssembly.GetType(rows[0][0]);
                if (type == null || !typeof(ColumnFixture).IsAssignableFrom(type))
                    throw new FormatException("no column fixture " + rows[0][0]);
                var headers = rows[1];
                var members = headers.Select(h => h.EndsWith("()")
                    ? (MemberInfo)type.GetMethod(h.Substring(0, h.Length - 2), Type.EmptyTypes)
                    : type.GetField(h)).ToArray();
                for (int c = 0; c < headers.Length; c++)
                    if (members[c] == null) throw new FormatException("no public member " + headers[c]);
                var fixture = Activator.CreateInstance(type);
                int passed = 0, failed = 0;
                foreach (var row in rows.Skip(2))
                {
                    if (row.Length != headers.Length)
                        throw new FormatException("row has " + row.Length + " cells, expected " + headers.Length + ": " + string.Join(" | ", row));
                    for (int c = 0; c < row.Length; c++)
                        if (members[c] is FieldInfo field)
                        {
                            try { field.SetValue(fixture, Convert.ChangeType(row[c], field.FieldType, CultureInfo.InvariantCulture)); }
                            catch (Exception e) { throw new FormatException("cell \"" + row[c] + "\" for " + headers[c] + ": " + e.Message); }
                        }
                    for (int c = 0; c < row.Length; c++)
                    {
                        var method = members[c] as MethodInfo;
                        if (method == null) continue;
                        string actual;
                        try { actual = Convert.ToString(method.Invoke(fixture, null), CultureInfo.InvariantCulture); }
                        catch (TargetInvocationException e) { actual = "exception " + e.InnerException.GetType().Name + ": " + e.InnerException.Message; }
                        if (actual == row[c]) { passed++; output.WriteLine("right: " + headers[c] + " = \"" + actual + "\""); }
                        else { failed++; output.WriteLine("wrong: " + headers[c] + " expected \"" + row[c] + "\" actual \"" + actual + "\""); }
                    }
                }
                output.WriteLine(passed + " passed, " + failed + " failed");
                return failed > 0 ? 1 : 0;
            }
            catch (Exception e) // anything else is a bad table: file, fixture, cell count, conversion
            {
                output.WriteLine("error: " + tablePath + ": " + e.Message);
                return 2;
            }
        }

        static string[] Cells(string line)
        {
            if (line.StartsWith("|")) line = line.Substring(1);
            if (line.EndsWith("|")) line = line.Substring(0, line.Length - 1);
            return line.Split('|').Select(c => c.Trim()).ToArray();
        }
    }
}
