using System;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

namespace AdoMetaData
{
    // SQL Server loads this type from this assembly.
    [Serializable]
    [SqlUserDefinedType(Format.Native)]
    public struct LDim : INullable
    {
        // Inches in a foot; a SAFE assembly may hold only read-only static fields.
        public static readonly int Fieldtest = 12;

        // A count of units, and the inches in one unit.
        public int test1;
        public int test2;

        public int Inches => test1 * test2;

        // No unit is 0 inches, so the default value is null.
        public bool IsNull => test2 == 0;

        public static LDim Null => new LDim();

        public static LDim Parse(SqlString s)
        {
            if (s.IsNull)
            {
                return Null;
            }
            string[] parts = s.Value.Split(' ');
            return new LDim { test1 = int.Parse(parts[0]), test2 = parts[1] == "ft" ? Fieldtest : 1 };
        }

        public override string ToString()
        {
            return test1 + (test2 == Fieldtest ? " ft" : " in");
        }

        public static string Reverse(string s)
        {
            char[] chars = s.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }
    }
}
