namespace EldaVan.GPU
{
    using System.Linq;

    public struct MicrophoneStruct
    {
        public int X;
        public int Y;
        public int Z;
    }

    /// <summary>Records the pressure at its cell each generation, on the device.</summary>
    public class Microphone
    {
        /// <summary>Generations a microphone records.</summary>
        public const int ReadingsCapacity = 10000;

        /// <summary>On the device: the pressure at the cell, one value a generation.</summary>
        public float[] DevReadings;

        public Microphone(int x, int y, int z)
        {
            InnerMicrophoneStruct = new MicrophoneStruct { X = x, Y = y, Z = z };
        }

        public MicrophoneStruct InnerMicrophoneStruct { get; set; }

        public static MicrophoneStruct[] ProduceInnerMicrophonesArray(Microphone[] datas)
        {
            return datas.Select(m => m.InnerMicrophoneStruct).ToArray();
        }
    }
}
