// Stand-in for the host side of CUDAfy.NET (namespace Cudafy.Host) and for the CUDA device itself.
// The device keeps its own arrays: a host array reaches it, or comes back, only by a copy. It
// counts the bytes it holds against a fixed total, and runs a launch by calling the kernel once
// per thread with a GThread that says which.
namespace Cudafy.Host
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public class CudafyHostException : Exception
    {
        public CudafyHostException(string message) : base(message)
        {
        }
    }

    public static class CudafyHost
    {
        public static GPGPU GetDevice(eGPUType type, int deviceId)
        {
            // The type and device id are ignored here, and each call gives a new device, unlike
            // CUDAfy, which picks the device they name.
            return new GPGPU();
        }
    }

    public class GPGPU
    {
        /// <summary>
        /// The device total is fixed at 1 GiB here, unlike CUDAfy, which reports the memory of the
        /// real card.
        /// </summary>
        private const ulong DeviceMemory = 1UL << 30;
        private readonly Dictionary<Array, ulong> _held = new Dictionary<Array, ulong>();
        private readonly List<CudafyModule> _modules = new List<CudafyModule>();
        private readonly Dictionary<string, Action<object[]>> _kernels = new Dictionary<string, Action<object[]>>();
        private readonly Stopwatch _timer = new Stopwatch();
        private ulong _used;

        public ulong TotalMemory
        {
            get { return DeviceMemory; }
        }

        public ulong FreeMemory
        {
            get { return DeviceMemory - _used; }
        }

        public void LoadModule(CudafyModule module)
        {
            _modules.Add(module);
        }

        public T[] Allocate<T>(int x)
        {
            return Hold(new T[x]);
        }

        public T[,,] Allocate<T>(int x, int y, int z)
        {
            return Hold(new T[x, y, z]);
        }

        public T[] CopyToDevice<T>(T[] hostArray)
        {
            T[] devArray = Allocate<T>(hostArray.Length);
            CopyToDevice(hostArray, devArray);
            return devArray;
        }

        public void CopyToDevice<T>(T[] hostArray, T[] devArray)
        {
            Copy(hostArray, Held(devArray));
        }

        public void CopyToDevice<T>(T[,,] hostArray, T[,,] devArray)
        {
            Copy(hostArray, Held(devArray));
        }

        public void CopyFromDevice<T>(T[] devArray, T[] hostArray)
        {
            Copy(Held(devArray), hostArray);
        }

        public void CopyFromDevice<T>(T[,,] devArray, T[,,] hostArray)
        {
            Copy(Held(devArray), hostArray);
        }

        /// <summary>Copies count elements between two device arrays; offsets count elements in
        /// the arrays' row-major order.</summary>
        public void CopyOnDevice<T>(T[,,] srcDevArray, int srcOffset, T[] dstDevArray, int dstOffset, int count) where T : struct
        {
            int size = Marshal.SizeOf(typeof(T));
            Buffer.BlockCopy(Held(srcDevArray), srcOffset * size, Held(dstDevArray), dstOffset * size, count * size);
        }

        public void Set<T>(T[,,] devArray)
        {
            Array.Clear(Held(devArray), 0, devArray.Length);
        }

        public void Free(object devArray)
        {
            Array array = devArray as Array;
            ulong bytes;
            if (array != null && _held.TryGetValue(array, out bytes))
            {
                _held.Remove(array);
                _used -= bytes;
            }
        }

        public void FreeAll()
        {
            _held.Clear();
            _used = 0;
        }

        public void Launch(dim3 gridSize, dim3 blockSize, string methodName, params object[] arguments)
        {
            Action<object[]> kernel = Kernel(methodName);
            object[] call = new object[arguments.Length + 1];
            Array.Copy(arguments, 0, call, 1, arguments.Length);
            // Blocks and threads run one after another on the calling thread, and the call returns
            // only when all are done, unlike CUDAfy, which runs them in parallel on the GPU and
            // returns before they finish.
            for (int bz = 0; bz < gridSize.z; bz++)
                for (int by = 0; by < gridSize.y; by++)
                    for (int bx = 0; bx < gridSize.x; bx++)
                        for (int tz = 0; tz < blockSize.z; tz++)
                            for (int ty = 0; ty < blockSize.y; ty++)
                                for (int tx = 0; tx < blockSize.x; tx++)
                                {
                                    call[0] = new GThread(new dim3(tx, ty, tz), new dim3(bx, by, bz), blockSize, gridSize);
                                    kernel(call);
                                }
        }

        /// <summary>
        /// Empty here, since Launch has already finished, unlike CUDAfy, where this waits for the
        /// device's work to end.
        /// </summary>
        public void Synchronize()
        {
        }

        public void StartTimer()
        {
            _timer.Restart();
        }

        public float StopTimer()
        {
            _timer.Stop();
            return (float)_timer.Elapsed.TotalMilliseconds;
        }

        private T Hold<T>(T array) where T : class
        {
            Array a = (Array)(object)array;
            ulong bytes = (ulong)a.LongLength * (ulong)Marshal.SizeOf(a.GetType().GetElementType());
            if (bytes > FreeMemory)
                throw new CudafyHostException("Out of device memory: " + bytes + " bytes wanted, " + FreeMemory + " free.");
            _held.Add(a, bytes);
            _used += bytes;
            return array;
        }

        private T Held<T>(T devArray) where T : class
        {
            if (devArray == null || !_held.ContainsKey((Array)(object)devArray))
                throw new CudafyHostException("The array is not on the device.");
            return devArray;
        }

        private static void Copy(Array source, Array destination)
        {
            bool same = source.Rank == destination.Rank
                && Enumerable.Range(0, source.Rank).All(d => source.GetLength(d) == destination.GetLength(d));
            if (!same)
                throw new CudafyHostException("Host and device arrays differ in shape.");
            Array.Copy(source, destination, source.Length);
        }

        /// <summary>Compiles a call of the named kernel of the loaded modules from an argument
        /// array, once a name.</summary>
        private Action<object[]> Kernel(string methodName)
        {
            Action<object[]> kernel;
            if (_kernels.TryGetValue(methodName, out kernel))
                return kernel;
            MethodInfo method = _modules.SelectMany(m => m.Kernels()).FirstOrDefault(m => m.Name == methodName);
            if (method == null)
                throw new CudafyHostException("No kernel " + methodName + " in the loaded modules.");
            ParameterExpression arguments = Expression.Parameter(typeof(object[]), "arguments");
            IEnumerable<Expression> parameters = method.GetParameters().Select((p, i) =>
                (Expression)Expression.Convert(Expression.ArrayIndex(arguments, Expression.Constant(i)), p.ParameterType));
            kernel = Expression.Lambda<Action<object[]>>(Expression.Call(method, parameters), arguments).Compile();
            _kernels.Add(methodName, kernel);
            return kernel;
        }
    }
}
