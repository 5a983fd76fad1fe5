/*
 * Holds grid sizes along Rank axes and reads X, Y and Z as 1 for axes beyond the rank.
 * FDTDGridSpec wraps the struct. Setting Dimensions also sets Rank to the array's length, and
 * setting X, Y or Z past the rank first grows the array. ToDim3 turns the three sizes into a CUDA
 * dim3.
 */
namespace EldaVan
{
    using Cudafy;

    /// <summary>Sizes along Rank axes; an axis beyond Rank has size 1.</summary>
    public struct FDTDGridSpecStruct
    {
        public int Rank;
        public int[] Dimensions;

        public int X
        {
            get { return GetX(); }
        }

        public int Y
        {
            get { return GetY(); }
        }

        public int Z
        {
            get { return GetZ(); }
        }

        public int GetRank()
        {
            return Rank;
        }

        public int GetX()
        {
            return Get(0);
        }

        public int GetY()
        {
            return Get(1);
        }

        public int GetZ()
        {
            return Get(2);
        }

        private int Get(int axis)
        {
            // For example, Dimensions {8, 4} with Rank 2 gives Get(2) = 1.
            return axis < Rank ? Dimensions[axis] : 1;
        }
    }

    public class FDTDGridSpec
    {
        private FDTDGridSpecStruct _internalStruct;

        public FDTDGridSpec(params int[] dimensions)
        {
            Dimensions = dimensions;
        }

        /// <summary>
        /// Returns a copy of the struct, but the copy shares the same Dimensions array, so in-place
        /// axis writes within the rank show through it.
        /// </summary>
        public FDTDGridSpecStruct Struct
        {
            get { return _internalStruct; }
        }

        public int[] Dimensions
        {
            get { return _internalStruct.Dimensions; }
            set
            {
                _internalStruct.Dimensions = value;
                _internalStruct.Rank = value.Length;
            }
        }

        public int Rank
        {
            get { return _internalStruct.Rank; }
            set { _internalStruct.Rank = value; }
        }

        public int X
        {
            get { return _internalStruct.GetX(); }
            set { Set(0, value); }
        }

        public int Y
        {
            get { return _internalStruct.GetY(); }
            set { Set(1, value); }
        }

        public int Z
        {
            get { return _internalStruct.GetZ(); }
            set { Set(2, value); }
        }

        public dim3 ToDim3()
        {
            return new dim3(X, Y, Z);
        }

        /// <summary>Writes one axis, widening the rank to reach it; axes it adds are 1.</summary>
        private void Set(int axis, int value)
        {
            // For example, Dimensions {8} and then Z = 5 builds {8, 1, 1}, and the last line makes
            // it {8, 1, 5}.
            if (axis >= Rank)
            {
                int[] dimensions = new int[axis + 1];
                for (int i = 0; i < dimensions.Length; i++)
                    dimensions[i] = i < Rank ? Dimensions[i] : 1;
                // Assigning through the property also sets Rank to axis + 1.
                Dimensions = dimensions;
            }
            _internalStruct.Dimensions[axis] = value;
        }
    }
}
