/*
 * Gives tests reflective access to non-public members of Microphone, Range, MicrophoneStruct,
 * CudaSettings and DumbDraw through the unit-testing library's PrivateType and PrivateObject. Each
 * wrapper resolves its target type once, by assembly and full name, in a static constructor. It
 * then forwards instance members by name to m_privateObject, and static members to m_privateType.
 * Wrappers link to one another: DumbDraw hands out wrappers for its simulation space and display
 * settings. Microphone turns an array of its own wrappers back into raw Microphone objects before
 * a static call. Results are cast back to the declared types, so a type change on the target shows
 * up as a cast exception.
 */
namespace EldaVan.GPU
{
    using Cudafy;
    using Cudafy.Host;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.Material;
    using System;
    
    
    [ShadowingAttribute("EldaVan.GPU.Microphone")]
    public class Microphone_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Holds the resolved Microphone type. Instance members go through m_privateObject, while
        /// the static ProduceInnerMicrophonesArray goes through this field.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static Microphone_Accessor()
        {
            // If the assembly or type name stops matching, this throws and every member of the
            // wrapper becomes unusable.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.Microphone");
        }
        
        /// <summary>
        /// This wrapper has no constructor that creates a target, so a test must wrap an existing
        /// Microphone.
        /// </summary>
        public Microphone_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static Microphone_Accessor AttachShadow(object target)
        {
            return new Microphone_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// The target's static method takes Microphone[], so the wrappers passed in must first be
        /// replaced by the objects they wrap.
        /// </summary>
        [ShadowingAttribute("ProduceInnerMicrophonesArray@1")]
        public static MicrophoneStruct[] ProduceInnerMicrophonesArray(Microphone_Accessor[] datas)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // The declared parameter type selects the overload on the target, whatever the runtime
            // type of the array placed in paramValues.
            paramTypes[0] = typeof(Microphone[]);
            // Starts as the caller's array, so a null input reaches the target as null without any
            // conversion.
            Array microphones = datas;
            if (datas != null)
            {
                // Builds the one-dimensional array type of the wrapped type, which is Microphone[]
                // for Microphone_Accessor.
                Type targetArrayType = BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(Microphone_Accessor)), 1);
                // Conversion is skipped only when the runtime array is already of that target
                // array type.
                if (targetArrayType != datas.GetType())
                {
                    // Converts element by element, replacing each wrapper with its target through
                    // GetTargetObject. For example, an array of three wrappers becomes a
                    // Microphone[3] holding the three wrapped microphones.
                    microphones = BaseShadow.TransferArray(datas, targetArrayType, new ElementConverter(BaseShadow.GetTargetObject));
                }
            }
            paramValues[0] = microphones;
            // The result comes back as raw MicrophoneStruct values rather than wrappers, so its
            // elements can be used directly.
            return ((MicrophoneStruct[])(m_privateType.InvokeStatic("ProduceInnerMicrophonesArray", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Exposes MicrophoneStruct itself, not its wrapper, through the target's get_ and set_
        /// accessors. If it is a value type, changing a field of a returned copy does not reach the
        /// target: read it, change it and assign it back.
        /// </summary>
        [ShadowingAttribute("InnerMicrophoneStruct")]
        public MicrophoneStruct InnerMicrophoneStruct
        {
            [ShadowingAttribute("get_InnerMicrophoneStruct@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((MicrophoneStruct)(m_privateObject.Invoke("get_InnerMicrophoneStruct", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_InnerMicrophoneStruct@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(MicrophoneStruct);
                paramValues[0] = value;
                m_privateObject.Invoke("set_InnerMicrophoneStruct", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Read with GetField, so this returns the array reference the target holds. Element writes
        /// reach the target, while the setter replaces the reference.
        /// </summary>
        [ShadowingAttribute("DevReadings")]
        public float[] DevReadings
        {
            get
            {
                return ((float[])(m_privateObject.GetField("DevReadings")));
            }
            set
            {
                m_privateObject.SetField("DevReadings", value);
            }
        }
    }
}

namespace EldaVan.Material
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    [ShadowingAttribute("EldaVan.Material.Range")]
    public class Range_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static Range_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.Range");
        }
        
        public Range_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static Range_Accessor AttachShadow(object target)
        {
            return new Range_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Min, Max and Span run the target's property getters, while _min and _max read fields
        /// directly. A test can therefore compare a getter's result with a stored value. Every
        /// member here is read-only.
        /// </summary>
        [ShadowingAttribute("Min")]
        public float Min
        {
            [ShadowingAttribute("get_Min@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Unboxes to float, so a result of any other numeric type, even double, throws
                // InvalidCastException rather than being converted.
                return ((float)(m_privateObject.Invoke("get_Min", paramTypes, paramValues)));
            }
        }
        
        [ShadowingAttribute("Max")]
        public float Max
        {
            [ShadowingAttribute("get_Max@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((float)(m_privateObject.Invoke("get_Max", paramTypes, paramValues)));
            }
        }
        
        [ShadowingAttribute("Span")]
        public float Span
        {
            [ShadowingAttribute("get_Span@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((float)(m_privateObject.Invoke("get_Span", paramTypes, paramValues)));
            }
        }
        
        [ShadowingAttribute("_min")]
        public float _min
        {
            get
            {
                return ((float)(m_privateObject.GetField("_min")));
            }
        }
        
        [ShadowingAttribute("_max")]
        public float _max
        {
            get
            {
                return ((float)(m_privateObject.GetField("_max")));
            }
        }
    }
}

namespace EldaVan.GPU
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    [ShadowingAttribute("EldaVan.GPU.MicrophoneStruct")]
    public class MicrophoneStruct_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static MicrophoneStruct_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.MicrophoneStruct");
        }
        
        public MicrophoneStruct_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        /// Creates a new MicrophoneStruct target with no constructor arguments. Its X, Y and Z can
        /// then be read through the field getters below, which have no setters.
        /// </summary>
        public MicrophoneStruct_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static MicrophoneStruct_Accessor AttachShadow(object target)
        {
            return new MicrophoneStruct_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute("X")]
        public int X
        {
            get
            {
                // GetField reads the field of the object this wrapper holds, which for an attached
                // value is the boxed instance passed to AttachShadow.
                return ((int)(m_privateObject.GetField("X")));
            }
        }
        
        [ShadowingAttribute("Y")]
        public int Y
        {
            get
            {
                return ((int)(m_privateObject.GetField("Y")));
            }
        }
        
        [ShadowingAttribute("Z")]
        public int Z
        {
            get
            {
                return ((int)(m_privateObject.GetField("Z")));
            }
        }
    }

    [ShadowingAttribute("EldaVan.GPU.CudaSettings")]
    public class CudaSettings_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;

        static CudaSettings_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.CudaSettings");
        }
        
        public CudaSettings_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        /// Creates a CudaSettings target, although BlockDim, the member exposed here, is static and
        /// needs no instance.
        /// </summary>
        public CudaSettings_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static CudaSettings_Accessor AttachShadow(object target)
        {
            return new CudaSettings_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute("BlockDim")]
        public static int BlockDim
        {
            get
            {
                // GetStaticField reads through m_privateType, so a test can use
                // CudaSettings_Accessor.BlockDim without any CudaSettings object.
                return ((int)(m_privateType.GetStaticField("BlockDim")));
            }
        }
    }
}

namespace EldaVan
{
    using Cudafy;
    using Cudafy.Host;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan;
    using EldaVan.GPU;
    using System;
    using System.Windows.Forms;
    
    
    [ShadowingAttribute("EldaVan.DumbDraw")]
    public class DumbDraw_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static DumbDraw_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.DumbDraw");
        }
        
        /// <summary>
        /// This wrapper has no constructor that creates a DumbDraw, so tests must wrap an existing
        /// one.
        /// </summary>
        public DumbDraw_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static DumbDraw_Accessor AttachShadow(object target)
        {
            return new DumbDraw_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute("DisplaySettingsChanged@0")]
        public void DisplaySettingsChanged()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("DisplaySettingsChanged", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("Launch@0")]
        public void Launch()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("Launch", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Calls the kernel as an ordinary static .NET method through reflection, not as a GPU
        /// launch. The caller supplies the GThread and every array. The twelve entries in
        /// paramTypes must keep the exact order and types of the target signature, because together
        /// they select the method.
        /// </summary>
        [ShadowingAttribute("DumbDrawKernel@12")]
        public static void DumbDrawKernel(GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData, byte[,,] dest, byte[,,] mat, float scalePressure, float scaleBoth, int displaySlice, int sliceDimension, KindExtent imgEx)
        {
            Type[] paramTypes = new Type[12];
            object[] paramValues = new object[12];
            paramTypes[0] = typeof(GThread);
            paramTypes[1] = typeof(float[,,]);
            paramTypes[2] = typeof(float[,,]);
            paramTypes[3] = typeof(float[,,]);
            paramTypes[4] = typeof(float[,,]);
            paramTypes[5] = typeof(byte[,,]);
            paramTypes[6] = typeof(byte[,,]);
            paramTypes[7] = typeof(float);
            paramTypes[8] = typeof(float);
            paramTypes[9] = typeof(int);
            paramTypes[10] = typeof(int);
            paramTypes[11] = typeof(KindExtent);
            // Each value must sit in the same slot as its type. Swapping scalePressure and
            // scaleBoth, or displaySlice and sliceDimension, would still match the signature,
            // since each pair has the same type, so the mistake would go unnoticed.
            paramValues[0] = thread;
            paramValues[1] = p;
            paramValues[2] = horiz;
            paramValues[3] = vert;
            paramValues[4] = zData;
            paramValues[5] = dest;
            paramValues[6] = mat;
            paramValues[7] = scalePressure;
            paramValues[8] = scaleBoth;
            paramValues[9] = displaySlice;
            paramValues[10] = sliceDimension;
            paramValues[11] = imgEx;
            m_privateType.InvokeStatic("DumbDrawKernel", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("CopyToHost@0")]
        public void CopyToHost()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("CopyToHost", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Runs the target's getter. The _destinationImage and _devDestinationImage members below
        /// reach the fields directly and can also be replaced.
        /// </summary>
        [ShadowingAttribute("DestinationImage")]
        public byte[,,] DestinationImage
        {
            [ShadowingAttribute("get_DestinationImage@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((byte[,,])(m_privateObject.Invoke("get_DestinationImage", paramTypes, paramValues)));
            }
        }
        
        [ShadowingAttribute("_gpu")]
        public GPGPU _gpu
        {
            get
            {
                return ((GPGPU)(m_privateObject.GetField("_gpu")));
            }
        }
        
        [ShadowingAttribute("_destinationImage")]
        public byte[,,] _destinationImage
        {
            get
            {
                // Returns the target's array reference, so element writes through it change the
                // target's image.
                return ((byte[,,])(m_privateObject.GetField("_destinationImage")));
            }
            set
            {
                m_privateObject.SetField("_destinationImage", value);
            }
        }
        
        [ShadowingAttribute("_devDestinationImage")]
        public byte[,,] _devDestinationImage
        {
            get
            {
                return ((byte[,,])(m_privateObject.GetField("_devDestinationImage")));
            }
            set
            {
                m_privateObject.SetField("_devDestinationImage", value);
            }
        }
        
        [ShadowingAttribute("_simulationSpace")]
        public CSimulationSpace_Accessor _simulationSpace
        {
            get
            {
                object field = m_privateObject.GetField("_simulationSpace");
                // Each read wraps the current field value in a new accessor, or returns null when
                // the field is null. There is no setter.
                return ((field == null) ? null : CSimulationSpace_Accessor.AttachShadow(field));
            }
        }
        
        [ShadowingAttribute("_displaySettings")]
        public DisplaySettings_Accessor _displaySettings
        {
            get
            {
                object field = m_privateObject.GetField("_displaySettings");
                return ((field == null) ? null : DisplaySettings_Accessor.AttachShadow(field));
            }
        }
        
        /// <summary>
        /// _imageW and _iHeight are plain field writes. Setting them runs no target code, so
        /// nothing else in the target is recomputed from them.
        /// </summary>
        [ShadowingAttribute("_imageW")]
        public int _imageW
        {
            get
            {
                return ((int)(m_privateObject.GetField("_imageW")));
            }
            set
            {
                m_privateObject.SetField("_imageW", value);
            }
        }
        
        [ShadowingAttribute("_iHeight")]
        public int _iHeight
        {
            get
            {
                return ((int)(m_privateObject.GetField("_iHeight")));
            }
            set
            {
                m_privateObject.SetField("_iHeight", value);
            }
        }
        
        [ShadowingAttribute("Types")]
        public static Type[] Types
        {
            get
            {
                // Static fields are read through m_privateType, so Types and Four need no DumbDraw
                // instance. Types returns the target's own array reference.
                return ((Type[])(m_privateType.GetStaticField("Types")));
            }
        }
        
        [ShadowingAttribute("Four")]
        public static int Four
        {
            get
            {
                return ((int)(m_privateType.GetStaticField("Four")));
            }
        }
    }
}
