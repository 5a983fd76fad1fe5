namespace EldaVan.GPU
{
    public delegate void GenerationChangedEventHandler(object sender, int generation);

    /// <summary>A calculation that advances the sound field a generation at a time.</summary>
    public interface ICalc
    {
        event GenerationChangedEventHandler GenerationChanged;

        float ElapsedTimeInMilliseconds { get; }

        int Generation { get; set; }

        void Execute();

        void OnGenerationChanged(int generation);
    }
}
