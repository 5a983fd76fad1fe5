namespace EldaVan.Material
{
    using System.Collections.Generic;

    /// <summary>A solid cell of a model: its position and its material.</summary>
    public class Cell
    {
        /// <summary>Material name to index, in the order names are first met; air is 0.</summary>
        public static Dictionary<string, int> MatTypes = new Dictionary<string, int> { { "Air", 0 } };

        private Point _position;
        private string _materialType;

        public Point Position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>Setting a name not met before gives it the next index.</summary>
        public string MaterialType
        {
            get { return _materialType; }
            set
            {
                _materialType = value;
                if (!MatTypes.ContainsKey(value))
                    MatTypes.Add(value, MatTypes.Count);
            }
        }

        public int MaterialIndex
        {
            get { return MatTypes[_materialType]; }
        }

        public byte MaterialByte
        {
            get { return (byte)MaterialIndex; }
        }
    }
}
