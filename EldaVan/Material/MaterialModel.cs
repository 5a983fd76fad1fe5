/*
 * Reads a room model from XML into Cell objects. LoadAndProcessDoc first derives the extent and
 * the material names, which checks every coordinate and Material attribute. It then builds one
 * Cell per element. FromExtentOpenSpace sets an extent with no solid cells instead. Bad input
 * raises FormatException before any field is assigned, so the model keeps its previous state.
 */
namespace EldaVan.Material
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// The solid cells of a room. The XML lists them as Cell elements, each with the attributes X,
    /// Y, Z and Material; air cells are not listed, and the extent reaches the largest coordinates.
    /// </summary>
    public class MaterialModel
    {
        /// <summary>The coordinate attributes of a cell.</summary>
        public static string[] XYZ = { "X", "Y", "Z" };

        private const string CellName = "Cell";
        private const string MaterialName = "Material";

        private Extent _extent;
        private int _cellCount;
        private Cell[] _cells;
        private string[] _materialNames;

        public string[] MaterialNames
        {
            get { return _materialNames; }
        }

        public Extent Extent
        {
            get { return _extent; }
        }

        public Cell[] Cells
        {
            get { return _cells; }
            // Keeps _cellCount equal to the array length; a null array throws here.
            set
            {
                _cells = value;
                _cellCount = value.Length;
            }
        }

        /// <summary>The largest coordinate + 1 along each axis.</summary>
        public static Extent GuessExtent(XContainer docRoot)
        {
            XElement[] cells = docRoot.Descendants(CellName).ToArray();
            if (cells.Length == 0)
                throw new FormatException("The file lists no " + CellName + " elements.");
            // Each axis takes the maximum over all cells plus one, so X values 0 and 3 give an X
            // extent of 4.
            int[] size = XYZ.Select(name => cells.Max(cell => Coordinate(cell, name)) + 1).ToArray();
            return new Extent(size[0], size[1], size[2]);
        }

        /// <summary>The distinct material names in file order.</summary>
        public static string[] GetMaterialNames(XContainer docRoot)
        {
            // Distinct keeps first occurrences, so names follow file order; the comparison is
            // case-sensitive.
            return docRoot.Descendants(CellName).Select(Material).Distinct().ToArray();
        }

        public XDocument LoadXDocumentFromFile(string filename)
        {
            return XDocument.Load(filename);
        }

        public void LoadAndProcess(string filename)
        {
            LoadAndProcessDoc(LoadXDocumentFromFile(filename));
        }

        public void LoadAndProcessDoc(XDocument doc)
        {
            Extent extent = GuessExtent(doc);
            string[] materialNames = GetMaterialNames(doc);
            Cells = doc.Descendants(CellName).Select(element =>
            {
                var position = new Point();
                for (int d = 0; d < XYZ.Length; d++)
                    position[d] = Coordinate(element, XYZ[d]);
                // Setting MaterialType registers any new name in the static Cell.MatTypes, giving
                // it the next index after all names already met.
                return new Cell { Position = position, MaterialType = Material(element) };
            }).ToArray();
            // Assigned only after every cell is built, so a FormatException leaves the previous
            // extent and names.
            _extent = extent;
            _materialNames = materialNames;
        }

        /// <summary>An empty room of that extent.</summary>
        public void FromExtentOpenSpace(Extent extent)
        {
            _extent = extent;
            // No names and no cells means every cell of the extent counts as air.
            _materialNames = new string[0];
            Cells = new Cell[0];
        }

        private static int Coordinate(XElement cell, string name)
        {
            int value;
            XAttribute attribute = cell.Attribute(name);
            // NumberStyles.Integer allows surrounding whitespace and a sign: "-1" parses but fails
            // the non-negative test, and "1.5" fails to parse.
            if (attribute == null || !int.TryParse(attribute.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) || value < 0)
                throw new FormatException("A " + CellName + " has no whole, non-negative " + name + ".");
            return value;
        }

        private static string Material(XElement cell)
        {
            XAttribute attribute = cell.Attribute(MaterialName);
            if (attribute == null)
                throw new FormatException("A " + CellName + " has no " + MaterialName + ".");
            return attribute.Value;
        }
    }
}
