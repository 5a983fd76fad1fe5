namespace EldaVan
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Absorption coefficients of materials, read from a text file: entries apart by blank lines,
    /// each a description line, then a line of NumberOfCoefficients coefficients (octave bands
    /// 125 Hz to 4 kHz) in the invariant culture. An entry whose coefficient line is bad is left
    /// out, and the reader waits for the next blank line.
    /// </summary>
    public class AbsorptionDatabase
    {
        public const int NumberOfCoefficients = 6;

        public AbsorptionDatabase(string fileName)
        {
            Database = new List<DatabaseMaterialEntry>();
            var state = new ReadState();
            string description = null;
            foreach (string line in File.ReadLines(fileName))
            {
                if (line.Trim().Length == 0)
                {
                    state.Reset();
                    continue;
                }
                switch (state.WhichLine)
                {
                    case EWhichLine.Default:
                        description = line.Trim();
                        state.Increment();
                        break;
                    case EWhichLine.DescriptionLineRead:
                        float[] coefficients = ParseCoefficients(line);
                        if (coefficients == null)
                        {
                            state.Jammed();
                            break;
                        }
                        Database.Add(new DatabaseMaterialEntry { Number = Database.Count + 1, Description = description, Coefficients = coefficients });
                        state.Increment();
                        break;
                }
            }
        }

        public enum EWhichLine
        {
            Default,
            DescriptionLineRead,
            WaitingForBlankLine
        }

        public List<DatabaseMaterialEntry> Database { get; set; }

        /// <summary>NumberOfCoefficients finite numbers, or null if the line holds anything else.</summary>
        private static float[] ParseCoefficients(string line)
        {
            string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length != NumberOfCoefficients)
                return null;
            var coefficients = new float[NumberOfCoefficients];
            for (int i = 0; i < words.Length; i++)
                if (!float.TryParse(words[i], NumberStyles.Float, CultureInfo.InvariantCulture, out coefficients[i]) || float.IsNaN(coefficients[i]) || float.IsInfinity(coefficients[i]))
                    return null;
            return coefficients;
        }

        /// <summary>Which line of an entry the reader expects next.</summary>
        public class ReadState
        {
            public EWhichLine WhichLine { get; set; }

            public bool EntryFailed_NeedsReset { get; set; }

            /// <summary>On to the next kind of line; after the coefficients, only a blank line.</summary>
            public void Increment()
            {
                if (WhichLine != EWhichLine.WaitingForBlankLine)
                    WhichLine++;
            }

            /// <summary>The entry failed: nothing more is read until a blank line.</summary>
            public void Jammed()
            {
                EntryFailed_NeedsReset = true;
                WhichLine = EWhichLine.WaitingForBlankLine;
            }

            public void Reset()
            {
                EntryFailed_NeedsReset = false;
                WhichLine = EWhichLine.Default;
            }
        }

        public class DatabaseMaterialEntry
        {
            public RindelImpedanceEstimation.AbsorberType AbsorberType;
            public float R;
            public float m;
            public float d;

            public int Number { get; set; }

            public string Description { get; set; }

            public float[] Coefficients { get; set; }

            public string AbsorberTypeString
            {
                get { return AbsorberType.ToString(); }
            }

            public string CoefficientsString
            {
                get { return string.Join(" ", Coefficients.Select(c => c.ToString("0.00", CultureInfo.InvariantCulture))); }
            }

            /// <summary>The grid's columns: {name, type} in the order of ToArray.</summary>
            public static object[][] NamesTypesArray()
            {
                return new[]
                {
                    new object[] { "Number", typeof(int) },
                    new object[] { "Description", typeof(string) },
                    new object[] { "Coefficients", typeof(string) },
                    new object[] { "AbsorberType", typeof(string) },
                    new object[] { "R", typeof(float) },
                    new object[] { "m", typeof(float) },
                    new object[] { "d", typeof(float) }
                };
            }

            /// <summary>The entry's grid row.</summary>
            public object[] ToArray()
            {
                return new object[] { Number, Description, CoefficientsString, AbsorberTypeString, R, m, d };
            }
        }
    }
}
