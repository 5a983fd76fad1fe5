/*
 * Holds one simulation's state on the device: the sound field, the walls, the sources, the
 * microphones and the grid settings, with the launch sizes that give one thread to each cell. Each
 * setter keeps the host array and copies it to the device, reusing, replacing or refusing the
 * device array depending on the array. Form1 builds a space, sets the grid settings, fills the
 * material, then sets the sources and the microphones; Dispose frees every part on the device.
 */
namespace EldaVan.GPU
{
    using System;
    using Cudafy;
    using Cudafy.Host;
    using EldaVan.Material;

    /// <summary>The sound field, the walls, the sources, the microphones and the grid settings of
    /// a space, on the device.</summary>
    public class CSimulationSpace : IDisposable
    {
        public CSoundField TheSoundField;
        public Wall<byte> TheWalls;
        public KindExtent KindE;

        /// <summary>
        /// Replaced only when the number of sources changes; otherwise copied into.
        /// </summary>
        internal Source[] _devTheSources;
        /// <summary>
        /// Host microphones; each one holds its own readings buffer on the device.
        /// </summary>
        internal Microphone[] _theMicrophones;
        internal MicrophoneStruct[] _devTheMicrophoneStructs;

        /// <summary>One thread a cell.</summary>
        internal dim3 _blocks;
        /// <summary>
        /// BlockDim threads on each axis; with 8 that is 512 threads per block.
        /// </summary>
        internal dim3 _threads;

        private Source[] _theSources;
        private GPGPU _gpu;
        private GridSettings[] _theGridSettingsArray;
        private GridSettings[] _devTheGridSettingsArray;

        public CSimulationSpace(GPGPU gpu, KindExtent kindE, SimConfig simConfig)
        {
            _gpu = gpu;
            KindE = kindE;
            TheSoundField = new CSoundField(gpu, kindE);
            TheWalls = new Wall<byte>(gpu, kindE, simConfig.DoMur);
            int blockDim = CudaSettings.BlockDim;
            _threads = new dim3(blockDim, blockDim, blockDim);
            // Blocks per axis are rounded up, so 50 cells with 8 threads a block give 7 blocks, or
            // 56 threads, and the last block overhangs the extent.
            _blocks = new FDTDGridSpec(Toolbox.RoundUpDiv(kindE.X, blockDim), Toolbox.RoundUpDiv(kindE.Y, blockDim), Toolbox.RoundUpDiv(kindE.Z, blockDim)).ToDim3();
            // Empty arrays give both device fields a value before any caller assigns its own.
            TheSources = new Source[0];
            TheMicrophones = new Microphone[0];
        }

        public Source[] TheSources
        {
            set
            {
                _theSources = value;
                // Same length: the copy goes into the existing device array.
                if (_devTheSources != null && _devTheSources.Length == value.Length)
                {
                    _gpu.CopyToDevice(value, _devTheSources);
                    return;
                }
                if (_devTheSources != null)
                    _gpu.Free(_devTheSources);
                _devTheSources = _gpu.CopyToDevice(value);
            }
        }

        /// <summary>Also gives each microphone its readings on the device.</summary>
        public Microphone[] TheMicrophones
        {
            set
            {
                // The old buffers and the struct array are freed before the new ones are
                // allocated.
                FreeMicrophones();
                _theMicrophones = value;
                foreach (Microphone microphone in value)
                    microphone.DevReadings = _gpu.Allocate<float>(Microphone.ReadingsCapacity);
                _devTheMicrophoneStructs = _gpu.CopyToDevice(Microphone.ProduceInnerMicrophonesArray(value));
            }
        }

        public GridSettings[] TheGridSettingsArray
        {
            set
            {
                _theGridSettingsArray = value;
                // Passed by ref so that the first assignment stores the new device array.
                UpdateToGPU(_theGridSettingsArray, ref _devTheGridSettingsArray);
            }
        }

        public GridSettings[] DevTheGridSettingsArray
        {
            get { return _devTheGridSettingsArray; }
        }

        public Source GetSource(int index)
        {
            return _theSources[index];
        }

        public Microphone GetMicrophone(int index)
        {
            return _theMicrophones[index];
        }

        /// <summary>Allocates the device array on first use, else copies into it.</summary>
        public void UpdateToGPU(GridSettings[] hostArray, ref GridSettings[] devArray)
        {
            if (devArray == null)
                devArray = _gpu.CopyToDevice(hostArray);
            else if (devArray.Length != hostArray.Length)
                throw new HostAndDeviceArrayDimensionsAreIncompatibleException("The grid settings on the device have another length.");
            else
                _gpu.CopyToDevice(hostArray, devArray);
        }

        /// <summary>Fills the walls with the model's solid cells; every other cell is air.</summary>
        public void SetMaterialFrom(MaterialModel materialModel)
        {
            // Zero marks air; only the model's cells get their material byte.
            Array.Clear(TheWalls.Material, 0, TheWalls.Material.Length);
            foreach (Cell cell in materialModel.Cells)
                TheWalls.Material[cell.Position.X, cell.Position.Y, cell.Position.Z] = cell.MaterialByte;
            TheWalls.Update();
        }

        public void FreeGPUMemory()
        {
            TheSoundField.FreeGPUMemory();
            TheWalls.FreeGPUMemory();
            FreeMicrophones();
            _gpu.Free(_devTheSources);
            _gpu.Free(_devTheGridSettingsArray);
            // Nulling lets a later TheSources or TheGridSettingsArray assignment allocate anew.
            _devTheSources = null;
            _devTheGridSettingsArray = null;
        }

        public void Dispose()
        {
            FreeGPUMemory();
        }

        private void FreeMicrophones()
        {
            if (_theMicrophones != null)
                foreach (Microphone microphone in _theMicrophones)
                {
                    _gpu.Free(microphone.DevReadings);
                    microphone.DevReadings = null;
                }
            // Freed even when there are no microphones.
            _gpu.Free(_devTheMicrophoneStructs);
            _devTheMicrophoneStructs = null;
        }
    }
}
