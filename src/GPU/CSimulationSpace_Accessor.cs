/*
 * Exposes the private state and methods of EldaVan.GPU.CSimulationSpace to tests by reflection
 * through PrivateObject. Plain data such as grid settings, sources and microphone structs passes
 * through unchanged. Members typed with other shadowed classes (Microphone, MaterialModel,
 * CSoundField, Wall) are unwrapped to their targets on the way in and wrapped in accessors on the
 * way out. Several public properties are write-only or read-only here, so reading back state goes
 * through the private field getters. Dispose forwards to the target, so a wrapper can be scoped in
 * a using block.
 */
namespace EldaVan.GPU
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Cudafy;
    using Cudafy.Host;
    using Cudafy.Translator;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Material;
    
    
    /// <summary>
    /// 類別 EldaVan.GPU.CSimulationSpace 的存取子。
    ///</summary>
    [ShadowingAttribute("EldaVan.GPU.CSimulationSpace")]
    public class CSimulationSpace_Accessor : BaseShadow, IDisposable
    {
        /// <summary>
        /// Found by assembly display name and full type name. Every static lookup and AttachShadow
        /// here relies on both strings matching.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.CSimulationSpace");
        /// <summary>
        /// 初始化 CSimulationSpace_Accessor 的新執行個體
        /// </summary>
        public CSimulationSpace_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        /// <summary>已遮蔽的型別的取得子。</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>存取子建構函式。</summary>
        public static CSimulationSpace_Accessor AttachShadow(object target)
        {
            // Lets a raw CSimulationSpace be viewed through this accessor.
            // FDTDDrawMachine_Accessor uses this to wrap its _simulationSpace field.
            return new CSimulationSpace_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("UpdateToGPU@2")]
        public void UpdateToGPU(GridSettings[] _theGridSettingsArray, ref GridSettings[] _devTheGridSettingsArray)
        {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(GridSettings[]);
            paramValues[0] = _theGridSettingsArray;
            // MakeByRefType marks the second parameter as ref, so the overload taking ref
            // GridSettings[] is the one matched.
            paramTypes[1] = typeof(GridSettings[]).MakeByRefType();
            paramValues[1] = _devTheGridSettingsArray;
            this.m_privateObject.Invoke("UpdateToGPU", paramTypes, paramValues);
            // Reflection writes the callee's ref result back into the value array. Copying slot 1
            // out is what makes a reassigned device array visible to the caller; without this line
            // the caller keeps its old reference.
            _devTheGridSettingsArray = ((GridSettings[])(paramValues[1]));
        }

        [ShadowingAttribute("Dispose@0")]
        public void Dispose()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // Disposes the target object itself. The wrapper holds nothing of its own to release.
            this.m_privateObject.Invoke("Dispose", paramTypes, paramValues);
        }

        [ShadowingAttribute("GetSource@1")]
        public Source GetSource(int index)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = index;
            // The result is returned as Source, not wrapped in Source_Accessor.
            return ((Source)(this.m_privateObject.Invoke("GetSource", paramTypes, paramValues)));
        }

        [ShadowingAttribute("TheSources")]
        public Source[] TheSources
        {

            // Write-only here. The array reaches set_TheSources unchanged, and reading back goes
            // through the _theSources field getter.
            [ShadowingAttribute("set_TheSources@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(Source[]);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_TheSources", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("GetMicrophone@1")]
        public Microphone_Accessor GetMicrophone(int index)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = index;
            object returnValue = this.m_privateObject.Invoke("GetMicrophone", paramTypes, paramValues);
            // A null microphone from the target becomes a null accessor; any other result is
            // wrapped for private access.
            return ((Microphone_Accessor)(((returnValue == null) ? null : Microphone_Accessor.AttachShadow(returnValue))));
        }

        [ShadowingAttribute("TheMicrophones")]
        public Microphone_Accessor[] TheMicrophones
        {

            [ShadowingAttribute("set_TheMicrophones@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(Microphone[]);
                // The target setter takes Microphone[], so each Microphone_Accessor element is
                // converted to its underlying Microphone with GetTargetObject and collected into a
                // one-dimensional array. For example, accessors a and b become a Microphone[2]
                // holding the targets of a and b in that order. A null array is passed as null.
                paramValues[0] = ((value == null) ? null : BaseShadow.TransferArray(value, BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(Microphone_Accessor)), 1), new ElementConverter(BaseShadow.GetTargetObject)));
                this.m_privateObject.Invoke("set_TheMicrophones", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("TheGridSettingsArray")]
        public GridSettings[] TheGridSettingsArray
        {

            [ShadowingAttribute("set_TheGridSettingsArray@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(GridSettings[]);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_TheGridSettingsArray", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("DevTheGridSettingsArray")]
        public GridSettings[] DevTheGridSettingsArray
        {
            [ShadowingAttribute("get_DevTheGridSettingsArray@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Read-only here. Returns whatever array reference the target reports; the
                // accessor makes no copy of its own.
                return ((GridSettings[])(this.m_privateObject.Invoke("get_DevTheGridSettingsArray", paramTypes, paramValues)));
            }
        }

        [ShadowingAttribute("SetMaterialFrom@1")]
        public void SetMaterialFrom(MaterialModel_Accessor materialModel)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(MaterialModel);
            // The accessor is unwrapped to its real object because the parameter is declared as
            // MaterialModel, and a raw accessor would not match it.
            paramValues[0] = ((materialModel == null) ? null : (BaseShadow.GetTargetObject(materialModel)));
            this.m_privateObject.Invoke("SetMaterialFrom", paramTypes, paramValues);
        }

        [ShadowingAttribute("FreeGPUMemory@0")]
        public void FreeGPUMemory()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            this.m_privateObject.Invoke("FreeGPUMemory", paramTypes, paramValues);
        }

        [ShadowingAttribute("TheSoundField")]
        public CSoundField_Accessor TheSoundField
        {
            get
            {
                object returnValue = this.m_privateObject.GetField("TheSoundField");
                return ((CSoundField_Accessor)(((returnValue == null) ? null : CSoundField_Accessor.AttachShadow(returnValue))));
            }
            set
            {
                // Stores the unwrapped CSoundField object, so the target never holds an accessor.
                // A null value sets the field to null.
                this.m_privateObject.SetField("TheSoundField", ((value == null) ? null : (BaseShadow.GetTargetObject(value))));
            }
        }

        [ShadowingAttribute("TheWalls")]
        public Wall_Accessor<byte> TheWalls
        {
            get
            {
                object returnValue = this.m_privateObject.GetField("TheWalls");
                // The raw walls are wrapped in their own accessor; a null field stays null.
                return ((returnValue == null) ? null : Wall_Accessor<byte>.AttachShadow(returnValue));
            }
            set
            {
                // Mirrors the getter: the accessor is unwrapped before it is stored, and null is
                // stored as null.
                this.m_privateObject.SetField("TheWalls", ((value == null) ? null : (BaseShadow.GetTargetObject(value))));
            }
        }

        [ShadowingAttribute("KindE")]
        public KindExtent KindE
        {
            get
            {
                return ((KindExtent)(this.m_privateObject.GetField("KindE")));
            }
            set
            {
                this.m_privateObject.SetField("KindE", value);
            }
        }

        [ShadowingAttribute("_theSources")]
        public Source[] _theSources
        {
            get
            {
                return ((Source[])(this.m_privateObject.GetField("_theSources")));
            }
            set
            {
                this.m_privateObject.SetField("_theSources", value);
            }
        }

        [ShadowingAttribute("_devTheSources")]
        public Source[] _devTheSources
        {
            get
            {
                // The _dev fields are plain array references here. Getting or setting them copies
                // nothing to or from the GPU.
                return ((Source[])(this.m_privateObject.GetField("_devTheSources")));
            }
            set
            {
                this.m_privateObject.SetField("_devTheSources", value);
            }
        }

        [ShadowingAttribute("_theMicrophones")]
        public Microphone_Accessor[] _theMicrophones
        {
            get
            {
                object returnValue = this.m_privateObject.GetField("_theMicrophones");
                if (returnValue != null)
                {
                    // Each stored Microphone is wrapped by Microphone_Accessor.AttachShadow into a
                    // new accessor array. The returned array is therefore not the target's own,
                    // and replacing an element in it changes nothing in the target.
                    returnValue = BaseShadow.TransferArray((Array)returnValue, typeof(Microphone_Accessor[]), new ElementConverter(Microphone_Accessor.AttachShadow));
                }
                return ((Microphone_Accessor[])(returnValue));
            }
            set
            {
                // Reverses the getter: the accessors are unwrapped into a fresh Microphone array
                // before it is stored.
                this.m_privateObject.SetField("_theMicrophones", ((value == null) ? null : BaseShadow.TransferArray(value, BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(Microphone_Accessor)), 1), new ElementConverter(BaseShadow.GetTargetObject))));
            }
        }

        [ShadowingAttribute("_devTheMicrophoneStructs")]
        public MicrophoneStruct[] _devTheMicrophoneStructs
        {
            get
            {
                return ((MicrophoneStruct[])(this.m_privateObject.GetField("_devTheMicrophoneStructs")));
            }
            set
            {
                this.m_privateObject.SetField("_devTheMicrophoneStructs", value);
            }
        }

        [ShadowingAttribute("_blocks")]
        public dim3 _blocks
        {
            get
            {
                // _blocks and _threads are read-only through this accessor, and each read unboxes
                // the current field value.
                return ((dim3)(this.m_privateObject.GetField("_blocks")));
            }
        }

        [ShadowingAttribute("_threads")]
        public dim3 _threads
        {
            get
            {
                return ((dim3)(this.m_privateObject.GetField("_threads")));
            }
        }

        [ShadowingAttribute("_gpu")]
        public GPGPU _gpu
        {
            get
            {
                return ((GPGPU)(this.m_privateObject.GetField("_gpu")));
            }
            set
            {
                // Sets the target's GPGPU reference directly. The _gpu member on
                // FDTDDrawMachine_Accessor is a separate field and has no setter.
                this.m_privateObject.SetField("_gpu", value);
            }
        }

        [ShadowingAttribute("_theGridSettingsArray")]
        public GridSettings[] _theGridSettingsArray
        {
            get
            {
                return ((GridSettings[])(this.m_privateObject.GetField("_theGridSettingsArray")));
            }
            set
            {
                this.m_privateObject.SetField("_theGridSettingsArray", value);
            }
        }

        [ShadowingAttribute("_devTheGridSettingsArray")]
        public GridSettings[] _devTheGridSettingsArray
        {
            get
            {
                return ((GridSettings[])(this.m_privateObject.GetField("_devTheGridSettingsArray")));
            }
            set
            {
                this.m_privateObject.SetField("_devTheGridSettingsArray", value);
            }
        }
    }
}
