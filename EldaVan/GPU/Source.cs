namespace EldaVan.GPU
{
    /// <summary>A sine of Frequency and PressureAmplitude held at its cell from generation
    /// InvokeAtGeneration on.</summary>
    public struct Source
    {
        public int X;
        public int Y;
        public int Z;
        public float Frequency;
        public float PressureAmplitude;
        public int InvokeAtGeneration;

        public void Mutate(int x, int y, int z, float frequency, float pressureAmplitude)
        {
            X = x;
            Y = y;
            Z = z;
            Frequency = frequency;
            PressureAmplitude = pressureAmplitude;
        }
    }
}
