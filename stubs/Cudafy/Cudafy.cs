// Stand-in for CUDAfy.NET (namespace Cudafy): CUDAfy.NET and a CUDA GPU cannot be had here.
// Kernels run on the CPU, one call a thread, as CUDAfy's own emulator runs them.
namespace Cudafy
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    /// <summary>Marks a method or type that the translator turns into device code.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Field)]
    public class CudafyAttribute : Attribute
    {
    }

    public enum eGPUType
    {
        Cuda,
        OpenCL,
        Emulator
    }

    /// <summary>Launch dimensions of a grid or a block.</summary>
    public struct dim3
    {
        public int x;
        public int y;
        public int z;

        public dim3(int x) : this(x, 1, 1)
        {
        }

        public dim3(int x, int y) : this(x, y, 1)
        {
        }

        public dim3(int x, int y, int z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    /// <summary>Tells a kernel call which thread of which block it is.</summary>
    public class GThread
    {
        public readonly dim3 threadIdx;
        public readonly dim3 blockIdx;
        public readonly dim3 blockDim;
        public readonly dim3 gridDim;

        public GThread(dim3 threadIdx, dim3 blockIdx, dim3 blockDim, dim3 gridDim)
        {
            this.threadIdx = threadIdx;
            this.blockIdx = blockIdx;
            this.blockDim = blockDim;
            this.gridDim = gridDim;
        }
    }

    /// <summary>The translated types, with the device source generated for them.</summary>
    public class CudafyModule
    {
        internal readonly Type[] Types;

        internal CudafyModule(Type[] types)
        {
            Types = types;
            var source = new StringBuilder();
            foreach (MethodInfo kernel in Kernels())
            {
                string parameters = string.Join(", ", kernel.GetParameters().Skip(1).Select(p => p.ParameterType.Name + " " + p.Name));
                source.AppendLine("extern \"C\" __global__ void " + kernel.Name + "(" + parameters + ");");
            }
            SourceCode = source.ToString();
        }

        public string SourceCode { get; set; }

        internal IEnumerable<MethodInfo> Kernels()
        {
            return Types.SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                .Where(m => m.IsDefined(typeof(CudafyAttribute), false) && m.GetParameters().Length > 0 && m.GetParameters()[0].ParameterType == typeof(GThread));
        }
    }
}

namespace Cudafy.Translator
{
    using System;

    public static class CudafyTranslator
    {
        public static CudafyModule Cudafy(params Type[] types)
        {
            return new CudafyModule(types);
        }
    }
}
