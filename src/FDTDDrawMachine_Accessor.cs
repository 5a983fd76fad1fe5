/*
 * Gives test code reach into the private members of EldaVan.FDTDDrawMachine by reflection, through
 * the MSTest PrivateObject and PrivateType classes. A wrapper is built around an existing target
 * by AttachShadow or the constructor. Each instance member then reads a field of that target, or
 * invokes one of its methods, by name. Static members go through the shared m_privateType instead.
 * Every method packs its arguments into parallel type and value arrays so that the exact overload
 * is found. Fields that hold other shadowed types come back wrapped in their own accessors.
 */
namespace EldaVan
{
    using Cudafy;
    using Cudafy.Host;
    using Cudafy.Translator;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    
    
    /// <summary>
    /// 類別 EldaVan.FDTDDrawMachine 的存取子。
    ///</summary>
    [ShadowingAttribute("EldaVan.FDTDDrawMachine")]
    public class FDTDDrawMachine_Accessor : BaseShadow
    {
        /// <summary>
        /// Resolved once for the whole class from the assembly display name and the full type name.
        /// Every static call, every static field read and AttachShadow depend on it, so a mismatch
        /// in either string breaks all of them.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTDDrawMachine");
        /// <summary>
        /// 初始化 FDTDDrawMachine_Accessor 的新執行個體
        /// </summary>
        public FDTDDrawMachine_Accessor(PrivateObject target) : 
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
        public static FDTDDrawMachine_Accessor AttachShadow(object target)
        {
            // Wraps any object as the target and gives PrivateObject the shadowed type, so member
            // lookups search FDTDDrawMachine and not just the object's runtime type.
            return new FDTDDrawMachine_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("DisplaySettingsChanged@0")]
        public void DisplaySettingsChanged()
        {
            // Empty type and value arrays select the parameterless overload of
            // DisplaySettingsChanged on the target.
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            this.m_privateObject.Invoke("DisplaySettingsChanged", paramTypes, paramValues);
        }

        [ShadowingAttribute("Launch@0")]
        public void Launch()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            this.m_privateObject.Invoke("Launch", paramTypes, paramValues);
        }

        [ShadowingAttribute("ComputeBitmap@3")]
        public static Bitmap ComputeBitmap(byte[,,] fromImage, int width, int height)
        {
            Type[] paramTypes = new Type[3];
            object[] paramValues = new object[3];
            // Types are listed explicitly rather than taken from the values, so a null fromImage
            // still matches the byte[,,] overload.
            paramTypes[0] = typeof(byte[,,]);
            paramValues[0] = fromImage;
            paramTypes[1] = typeof(int);
            paramValues[1] = width;
            paramTypes[2] = typeof(int);
            paramValues[2] = height;
            // Called statically through m_privateType with no target instance. The result is cast
            // straight to Bitmap, so a null return stays null.
            return ((Bitmap)(m_privateType.InvokeStatic("ComputeBitmap", paramTypes, paramValues)));
        }

        [ShadowingAttribute("Bitmap")]
        public Bitmap Bitmap
        {
            [ShadowingAttribute("get_Bitmap@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Calls the property getter by its method name get_Bitmap, because Invoke works on
                // methods rather than on properties.
                return ((Bitmap)(this.m_privateObject.Invoke("get_Bitmap", paramTypes, paramValues)));
            }
        }

        /// <summary>
        /// Runs the kernel as an ordinary static .NET method on the calling thread, so nothing is
        /// launched on the GPU and the caller must supply the GThread argument itself.
        /// </summary>
        [ShadowingAttribute("FDTDDrawKernel@14")]
        public static void FDTDDrawKernel(GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData, byte[,,] dest, byte[,,] mat, float scalePressure, float scaleBoth, EldaVan.GPU.Source[] srcs, EldaVan.GPU.MicrophoneStruct[] mics, int displaySlice, int sliceDimension, KindExtent imgEx)
        {
            // Fourteen slots, one per kernel parameter in declared order. Types and order must
            // match the target signature exactly, or the lookup finds no method.
            Type[] paramTypes = new Type[14];
            object[] paramValues = new object[14];
            paramTypes[0] = typeof(GThread);
            paramValues[0] = thread;
            paramTypes[1] = typeof(float[,,]);
            paramValues[1] = p;
            paramTypes[2] = typeof(float[,,]);
            paramValues[2] = horiz;
            paramTypes[3] = typeof(float[,,]);
            paramValues[3] = vert;
            paramTypes[4] = typeof(float[,,]);
            paramValues[4] = zData;
            paramTypes[5] = typeof(byte[,,]);
            paramValues[5] = dest;
            paramTypes[6] = typeof(byte[,,]);
            paramValues[6] = mat;
            paramTypes[7] = typeof(float);
            paramValues[7] = scalePressure;
            paramTypes[8] = typeof(float);
            paramValues[8] = scaleBoth;
            paramTypes[9] = typeof(EldaVan.GPU.Source[]);
            paramValues[9] = srcs;
            paramTypes[10] = typeof(EldaVan.GPU.MicrophoneStruct[]);
            paramValues[10] = mics;
            paramTypes[11] = typeof(int);
            paramValues[11] = displaySlice;
            paramTypes[12] = typeof(int);
            paramValues[12] = sliceDimension;
            paramTypes[13] = typeof(KindExtent);
            paramValues[13] = imgEx;
            m_privateType.InvokeStatic("FDTDDrawKernel", paramTypes, paramValues);
        }

        [ShadowingAttribute("_thisModule")]
        public CudafyModule _thisModule
        {
            get
            {
                // Returns the raw CudafyModule held by the target. There is no setter, so tests
                // can read the module but not replace it.
                return ((CudafyModule)(this.m_privateObject.GetField("_thisModule")));
            }
        }

        [ShadowingAttribute("_gpu")]
        public GPGPU _gpu
        {
            get
            {
                return ((GPGPU)(this.m_privateObject.GetField("_gpu")));
            }
        }

        [ShadowingAttribute("_simulationSpace")]
        public EldaVan.GPU.CSimulationSpace_Accessor _simulationSpace
        {
            get
            {
                object returnValue = this.m_privateObject.GetField("_simulationSpace");
                // The field is wrapped in CSimulationSpace_Accessor so its private members are
                // reachable too. The null check returns null for an unset field instead of
                // attaching a wrapper to nothing.
                return ((EldaVan.GPU.CSimulationSpace_Accessor)(((returnValue == null) ? null : EldaVan.GPU.CSimulationSpace_Accessor.AttachShadow(returnValue))));
            }
        }

        [ShadowingAttribute("_displaySettings")]
        public DisplaySettings_Accessor _displaySettings
        {
            get
            {
                object returnValue = this.m_privateObject.GetField("_displaySettings");
                // Follows the same rule as _simulationSpace: a null field yields a null accessor.
                return ((DisplaySettings_Accessor)(((returnValue == null) ? null : DisplaySettings_Accessor.AttachShadow(returnValue))));
            }
        }

        [ShadowingAttribute("_devDestinationImage")]
        public byte[,,] _devDestinationImage
        {
            get
            {
                return ((byte[,,])(this.m_privateObject.GetField("_devDestinationImage")));
            }
            set
            {
                this.m_privateObject.SetField("_devDestinationImage", value);
            }
        }

        [ShadowingAttribute("_imageW")]
        public int _imageW
        {
            get
            {
                // The field value is unboxed to int, so these getters throw if the field holds any
                // other type.
                return ((int)(this.m_privateObject.GetField("_imageW")));
            }
            set
            {
                this.m_privateObject.SetField("_imageW", value);
            }
        }

        [ShadowingAttribute("_iHeight")]
        public int _iHeight
        {
            get
            {
                return ((int)(this.m_privateObject.GetField("_iHeight")));
            }
            set
            {
                this.m_privateObject.SetField("_iHeight", value);
            }
        }

        [ShadowingAttribute("_bmp")]
        public Bitmap _bmp
        {
            get
            {
                return ((Bitmap)(this.m_privateObject.GetField("_bmp")));
            }
            set
            {
                this.m_privateObject.SetField("_bmp", value);
            }
        }

        [ShadowingAttribute("Types")]
        public static Type[] Types
        {
            get
            {
                // Static fields are read through m_privateType with no instance, so Types and Four
                // can be read without any target object.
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
