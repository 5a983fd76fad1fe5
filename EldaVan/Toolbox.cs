using System;
using EldaVan.GPU;

public static class Toolbox
{
    /// <summary>a / b rounded up: the number of blocks that cover a cells.</summary>
    public static int RoundUpDiv(int a, int b)
    {
        return (a + b - 1) / b;
    }

    /// <summary>Sound pressure (Pa) of a level in dB re 20 µPa.</summary>
    public static float dBrefSPL0ToPressure(float dB)
    {
        return AirIntrinsicProperties.SPL0 * (float)Math.Pow(10.0, dB / 20.0);
    }
}
