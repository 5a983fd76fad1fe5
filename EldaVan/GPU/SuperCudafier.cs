namespace EldaVan.GPU
{
    using System;
    using System.Collections.Generic;
    using Cudafy;
    using Cudafy.Translator;

    public static class SuperCudafier
    {
        /// <summary>Translates the types, then edits the generated source by the replace list.</summary>
        public static CudafyModule Cudafy(Type[] types, Dictionary<string, string> replaceList = null)
        {
            CudafyModule module = CudafyTranslator.Cudafy(types);
            module.SourceCode = Replace(module.SourceCode, replaceList);
            return module;
        }

        /// <summary>Replaces each key of the list by its value; no list leaves the source as it is.</summary>
        public static string Replace(string sourceCode, Dictionary<string, string> replaceList)
        {
            if (replaceList == null)
                return sourceCode;
            foreach (KeyValuePair<string, string> pair in replaceList)
                sourceCode = sourceCode.Replace(pair.Key, pair.Value);
            return sourceCode;
        }
    }
}
