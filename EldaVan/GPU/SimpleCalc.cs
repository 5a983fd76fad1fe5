namespace EldaVan.GPU
{
    using System;
    using Cudafy;
    using Cudafy.Host;

    /// <summary>
    /// Staggered pressure-velocity FDTD: each generation the velocities follow the pressure
    /// gradient, then the pressures follow the velocity divergence, with the sources held at
    /// their cells.
    /// </summary>
    public class SimpleCalc : ICalc
    {
        public static Type[] Types = { typeof(SimpleCalc) };

        private CSimulationSpace _simulationSpace;
        private GPGPU _gpu;
        private CudafyModule _thisModule;
        private float _elapsedTimeInMilliseconds;
        private int _generation;

        public SimpleCalc(GPGPU gpu, CSimulationSpace simulationSpace)
        {
            _gpu = gpu;
            _simulationSpace = simulationSpace;
            _thisModule = SuperCudafier.Cudafy(Types);
            _gpu.LoadModule(_thisModule);
        }

        public event GenerationChangedEventHandler GenerationChanged;

        public float ElapsedTimeInMilliseconds
        {
            get { return _elapsedTimeInMilliseconds; }
        }

        public int Generation
        {
            get { return _generation; }
            set { _generation = value; }
        }

        /// <summary>One generation: the launch, the microphone readings, then the next generation.</summary>
        public void Execute()
        {
            _gpu.StartTimer();
            CSoundField field = _simulationSpace.TheSoundField;
            KindExtent kindE = _simulationSpace.KindE;
            ManualLaunch(_simulationSpace._blocks, _simulationSpace._threads, field.DevP, field.DevHorizontalSpeeds, field.DevVerticalSpeeds, field.DevZSpeeds,
                kindE, _simulationSpace.DevTheGridSettingsArray, _simulationSpace._devTheSources, _simulationSpace.TheWalls.DevMaterial, _simulationSpace.TheWalls.DevAdjacentSurfaces, _generation);
            foreach (Microphone microphone in _simulationSpace._theMicrophones)
            {
                MicrophoneStruct at = microphone.InnerMicrophoneStruct;
                if (_generation < microphone.DevReadings.Length)
                    _gpu.CopyOnDevice(field.DevP, (at.X * kindE.Y + at.Y) * kindE.Z + at.Z, microphone.DevReadings, _generation, 1);
            }
            _gpu.Synchronize();
            _elapsedTimeInMilliseconds = _gpu.StopTimer();
            Generation = _generation + 1;
            OnGenerationChanged(Generation);
        }

        public void OnGenerationChanged(int generation)
        {
            GenerationChangedEventHandler handler = GenerationChanged;
            if (handler != null)
                handler(this, generation);
        }

        /// <summary>All velocities (part 0), then all pressures (part 1).</summary>
        public void ManualLaunch(dim3 blocks, dim3 threads, float[,,] devP, float[,,] devHoriz, float[,,] devVert, float[,,] devZSpeeds, KindExtent kindE, GridSettings[] devGridSettingsArray, Source[] devSources, byte[,,] devMaterialData, byte[,,] devAdjacentSurfaces, int generation)
        {
            for (byte part = 0; part < 2; part++)
                _gpu.Launch(blocks, threads, "SimpleCalcKernel", devP, devHoriz, devVert, devZSpeeds, kindE, devGridSettingsArray, part, devSources, devMaterialData, devAdjacentSurfaces, generation);
        }

        /// <summary>
        /// One thread a cell. Part 0: the cell sets the velocity on its lower face along each axis
        /// (zero where the face is blocked); the outer faces stay rigid, or, where the cell next to
        /// them absorbs, get Mur's first-order condition from the interior face beside them, from
        /// the thread that owns that face. Part 1: the pressure of an air cell from the velocity
        /// divergence, then the sources at the cell.
        /// </summary>
        [Cudafy]
        public static void SimpleCalcKernel(GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zSpeeds, KindExtent ex, GridSettings[] devGridAr, byte emulatingPart, Source[] srcs, byte[,,] mat, byte[,,] adj, int generation)
        {
            int x = thread.blockIdx.x * thread.blockDim.x + thread.threadIdx.x;
            int y = thread.blockIdx.y * thread.blockDim.y + thread.threadIdx.y;
            int z = thread.blockIdx.z * thread.blockDim.z + thread.threadIdx.z;
            if (x >= ex.X || y >= ex.Y || z >= ex.Z)
                return;
            GridSettings gs = devGridAr[0];
            byte flags = adj[x, y, z];
            if (emulatingPart == 0)
            {
                if (x > 0)
                {
                    float old = horiz[x, y, z];
                    float v = FaceVelocity(old, p[x - 1, y, z], p[x, y, z], (flags & Wall<byte>.LowerX) != 0, gs.CU);
                    horiz[x, y, z] = v;
                    if (x == 1 && Absorbs(adj[0, y, z]))
                        horiz[0, y, z] = Mur(old, v, horiz[0, y, z], gs.MurCoefficient1);
                    if (x == ex.X - 1 && Absorbs(flags))
                        horiz[ex.X, y, z] = Mur(old, v, horiz[ex.X, y, z], gs.MurCoefficient1);
                }
                if (y > 0)
                {
                    float old = vert[x, y, z];
                    float v = FaceVelocity(old, p[x, y - 1, z], p[x, y, z], (flags & Wall<byte>.LowerY) != 0, gs.CU);
                    vert[x, y, z] = v;
                    if (y == 1 && Absorbs(adj[x, 0, z]))
                        vert[x, 0, z] = Mur(old, v, vert[x, 0, z], gs.MurCoefficient1);
                    if (y == ex.Y - 1 && Absorbs(flags))
                        vert[x, ex.Y, z] = Mur(old, v, vert[x, ex.Y, z], gs.MurCoefficient1);
                }
                if (z > 0)
                {
                    float old = zSpeeds[x, y, z];
                    float v = FaceVelocity(old, p[x, y, z - 1], p[x, y, z], (flags & Wall<byte>.LowerZ) != 0, gs.CU);
                    zSpeeds[x, y, z] = v;
                    if (z == 1 && Absorbs(adj[x, y, 0]))
                        zSpeeds[x, y, 0] = Mur(old, v, zSpeeds[x, y, 0], gs.MurCoefficient1);
                    if (z == ex.Z - 1 && Absorbs(flags))
                        zSpeeds[x, y, ex.Z] = Mur(old, v, zSpeeds[x, y, ex.Z], gs.MurCoefficient1);
                }
                return;
            }
            if (mat[x, y, z] != 0)
                return;
            float divergence = horiz[x + 1, y, z] - horiz[x, y, z] + vert[x, y + 1, z] - vert[x, y, z] + zSpeeds[x, y, z + 1] - zSpeeds[x, y, z];
            p[x, y, z] -= gs.CP * divergence;
            for (int i = 0; i < srcs.Length; i++)
            {
                if (srcs[i].X == x && srcs[i].Y == y && srcs[i].Z == z && generation >= srcs[i].InvokeAtGeneration)
                    p[x, y, z] = srcs[i].PressureAmplitude * (float)Math.Sin(2 * Math.PI * srcs[i].Frequency * (generation - srcs[i].InvokeAtGeneration) * gs.DT);
            }
        }

        /// <summary>The velocity on a face between two cells after a time step; a blocked face is rigid.</summary>
        [Cudafy]
        public static float FaceVelocity(float velocity, float pressureBelow, float pressureAbove, bool blocked, float cu)
        {
            return blocked ? 0 : velocity - cu * (pressureAbove - pressureBelow);
        }

        /// <summary>Mur's first-order condition on an outer face from the interior face beside it.</summary>
        [Cudafy]
        public static float Mur(float interiorOld, float interiorNew, float outerOld, float murCoefficient1)
        {
            return interiorOld + murCoefficient1 * (interiorNew - outerOld);
        }

        [Cudafy]
        public static bool Absorbs(byte flags)
        {
            return (flags & Wall<byte>.Absorbing) != 0;
        }
    }
}
