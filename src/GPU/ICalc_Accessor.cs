namespace EldaVan.GPU
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// The members of EldaVan.GPU.ICalc as the accessors reach them. ICalc_Impl shadows any ICalc
    /// through the interface; SimpleCalc_Accessor shadows SimpleCalc itself.
    /// </summary>
    [Shadowing("EldaVan.GPU.ICalc")]
    public interface ICalc_Accessor
    {
        [Shadowing("add_GenerationChanged@1")]
        void add_GenerationChanged(GenerationChangedEventHandler value);

        [Shadowing("remove_GenerationChanged@1")]
        void remove_GenerationChanged(GenerationChangedEventHandler value);

        [Shadowing("Execute@0")]
        void Execute();

        [Shadowing("ElapsedTimeInMilliseconds")]
        float ElapsedTimeInMilliseconds
        {
            [Shadowing("get_ElapsedTimeInMilliseconds@0")]
            get;
        }

        [Shadowing("Generation")]
        int Generation
        {
            [Shadowing("get_Generation@0")]
            get;
            [Shadowing("set_Generation@1")]
            set;
        }

        [Shadowing("OnGenerationChanged@1")]
        void OnGenerationChanged(int generation);
    }
}
