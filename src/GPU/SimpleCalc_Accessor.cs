/*
 * Exposes EldaVan.GPU.SimpleCalc to tests. Its instance methods and properties go through the
 * PrivateObject given to AttachShadow, while the static kernel and the static Types field go
 * through the shared PrivateType. Five private instance fields can be read, and two of them can
 * also be written. ManualLaunch and SimpleCalcKernel take twelve arguments each, packed position
 * by position into parallel type and value arrays before the reflective call. A field holding
 * another shadowed type comes back wrapped in that type's accessor, while the Cudafy host objects
 * come back as they are.
 */
namespace EldaVan.GPU
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Mirror of EldaVan.GPU.SimpleCalc. Has no parameterless constructor, so tests get an
    /// instance elsewhere and wrap it with AttachShadow.
    /// </summary>
    [Shadowing("EldaVan.GPU.SimpleCalc")]
    public class SimpleCalc_Accessor : BaseShadow, ICalc_Accessor
    {
        
        protected static PrivateType m_privateType;

        static SimpleCalc_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.SimpleCalc");
        }
        
        public SimpleCalc_Accessor(PrivateObject target) : 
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
            
        public static SimpleCalc_Accessor AttachShadow(object target)
        {
            return new SimpleCalc_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// The twelve argTypes entries must follow the target's parameter order; four float[,,]
        /// arguments share one type, so swapping two of them would still match and run with those
        /// grids exchanged.
        /// </summary>
        [Shadowing("ManualLaunch@12")]
        public void ManualLaunch(Cudafy.dim3 blocks, Cudafy.dim3 threads, float[,,] devP, float[,,] devHoriz, float[,,] devVert, float[,,] devZSpeeds, EldaVan.KindExtent kindE, GridSettings[] devGridSettingsArray, Source[] devSources, byte[,,] devMaterialData, byte[,,] devAdjacentSurfaces, int generation)
        {
            System.Type[] argTypes = new System.Type[12];
            object[] paramValues = new object[12];
            argTypes[0] = typeof(Cudafy.dim3);
            argTypes[1] = typeof(Cudafy.dim3);
            // typeof(float[, ,]) and typeof(float[,,]) name the same rank-3 array type; spaces
            // inside the brackets don't matter.
            argTypes[2] = typeof(float[, ,]);
            argTypes[3] = typeof(float[, ,]);
            argTypes[4] = typeof(float[, ,]);
            argTypes[5] = typeof(float[, ,]);
            argTypes[6] = typeof(EldaVan.KindExtent);
            argTypes[7] = typeof(EldaVan.GPU.GridSettings[]);
            argTypes[8] = typeof(EldaVan.GPU.Source[]);
            argTypes[9] = typeof(byte[,,]);
            argTypes[10] = typeof(byte[,,]);
            argTypes[11] = typeof(int);
            paramValues[0] = blocks;
            paramValues[1] = threads;
            // paramValues holds references to the test's arrays, so anything the target writes
            // into them is visible to the test after the call.
            paramValues[2] = devP;
            paramValues[3] = devHoriz;
            paramValues[4] = devVert;
            paramValues[5] = devZSpeeds;
            paramValues[6] = kindE;
            paramValues[7] = devGridSettingsArray;
            paramValues[8] = devSources;
            paramValues[9] = devMaterialData;
            paramValues[10] = devAdjacentSurfaces;
            paramValues[11] = generation;
            m_privateObject.Invoke("ManualLaunch", argTypes, paramValues);
        }
        
        [Shadowing("Execute@0")]
        public void Execute()
        {
            System.Type[] argTypes = new System.Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("Execute", argTypes, paramValues);
        }
        
        /// <summary>
        /// Static, so it goes through m_privateType with no SimpleCalc instance; the caller
        /// supplies the Cudafy.GThread itself.
        /// </summary>
        [Shadowing("SimpleCalcKernel@12")]
        public static void SimpleCalcKernel(Cudafy.GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zSpeeds, EldaVan.KindExtent ex, GridSettings[] devGridAr, byte emulatingPart, Source[] srcs, byte[,,] mat, byte[,,] adj, int generation)
        {
            System.Type[] argTypes = new System.Type[12];
            object[] paramValues = new object[12];
            argTypes[0] = typeof(Cudafy.GThread);
            argTypes[1] = typeof(float[, ,]);
            argTypes[2] = typeof(float[, ,]);
            argTypes[3] = typeof(float[, ,]);
            argTypes[4] = typeof(float[, ,]);
            argTypes[5] = typeof(EldaVan.KindExtent);
            argTypes[6] = typeof(GridSettings[]);
            // The two twelve-argument lists don't line up slot by slot: ManualLaunch starts with
            // blocks and threads and has no byte, while this kernel starts with one GThread and
            // takes emulatingPart as slot 7, ahead of the sources in slot 8.
            argTypes[7] = typeof(byte);
            argTypes[8] = typeof(Source[]);
            argTypes[9] = typeof(byte[,,]);
            argTypes[10] = typeof(byte[,,]);
            argTypes[11] = typeof(int);
            paramValues[0] = thread;
            paramValues[1] = p;
            paramValues[2] = horiz;
            paramValues[3] = vert;
            paramValues[4] = zSpeeds;
            paramValues[5] = ex;
            paramValues[6] = devGridAr;
            paramValues[7] = emulatingPart;
            paramValues[8] = srcs;
            paramValues[9] = mat;
            paramValues[10] = adj;
            paramValues[11] = generation;
            // InvokeStatic on m_privateType, unlike ManualLaunch, which goes through the wrapped
            // instance with m_privateObject.Invoke.
            m_privateType.InvokeStatic("SimpleCalcKernel", argTypes, paramValues);
        }
        
        [Shadowing("ElapsedTimeInMilliseconds")]
        public float ElapsedTimeInMilliseconds
        {
            // The property is read by invoking its getter method, so whatever the target's getter
            // computes is what comes back.
            [Shadowing("get_ElapsedTimeInMilliseconds@0")]
            get
            {
                System.Type[] argTypes = new System.Type[0];
                object[] paramValues = new object[0];
                float retVal = ((float)(m_privateObject.Invoke("get_ElapsedTimeInMilliseconds", argTypes, paramValues)));
                return retVal;
            }
        }
        
        /// <summary>
        /// The only virtual member in this class, so a subclass can override it without affecting
        /// the rest.
        /// </summary>
        [Shadowing("OnGenerationChanged@1")]
        public virtual void OnGenerationChanged(int generation)
        {
            System.Type[] argTypes = new System.Type[1];
            object[] paramValues = new object[1];
            argTypes[0] = typeof(int);
            paramValues[0] = generation;
            m_privateObject.Invoke("OnGenerationChanged", argTypes, paramValues);
        }
        
        [Shadowing("Generation")]
        public int Generation
        {
            [Shadowing("get_Generation@0")]
            get
            {
                System.Type[] argTypes = new System.Type[0];
                object[] paramValues = new object[0];
                int retVal = ((int)(m_privateObject.Invoke("get_Generation", argTypes, paramValues)));
                return retVal;
            }
            // Forwards value to set_Generation; the _generation property below writes a field
            // directly instead, skipping this setter.
            [Shadowing("set_Generation@1")]
            set
            {
                System.Type[] argTypes = new System.Type[1];
                object[] paramValues = new object[1];
                argTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Generation", argTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Event subscription goes through the add_ and remove_ accessor methods by name, as in
        /// ICalc_Impl.
        /// </summary>
        [Shadowing("add_GenerationChanged@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_GenerationChanged(GenerationChangedEventHandler value)
        {
            System.Type[] argTypes = new System.Type[1];
            object[] paramValues = new object[1];
            argTypes[0] = typeof(GenerationChangedEventHandler);
            paramValues[0] = value;
            m_privateObject.Invoke("add_GenerationChanged", argTypes, paramValues);
        }
        
        [Shadowing("remove_GenerationChanged@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_GenerationChanged(GenerationChangedEventHandler value)
        {
            System.Type[] argTypes = new System.Type[1];
            object[] paramValues = new object[1];
            argTypes[0] = typeof(GenerationChangedEventHandler);
            paramValues[0] = value;
            m_privateObject.Invoke("remove_GenerationChanged", argTypes, paramValues);
        }
        
        [Shadowing("_simulationSpace")]
        public CSimulationSpace_Accessor _simulationSpace
        {
            get
            {
                // The raw target object is fetched first; a null field stays null, and only a
                // non-null value is handed to AttachShadow, which pairs it with
                // CSimulationSpace_Accessor's own PrivateType.
                object field = m_privateObject.GetField("_simulationSpace");
                CSimulationSpace_Accessor retVal = ((CSimulationSpace_Accessor)(((field == null) ? null : CSimulationSpace_Accessor.AttachShadow(field))));
                return retVal;
            }
        }
        
        [Shadowing("_gpu")]
        public Cudafy.Host.GPGPU _gpu
        {
            // Returned as the Cudafy type itself, not wrapped, so a test uses it through its
            // public members.
            get
            {
                return ((Cudafy.Host.GPGPU)(m_privateObject.GetField("_gpu")));
            }
        }
        
        [Shadowing("_thisModule")]
        public Cudafy.CudafyModule _thisModule
        {
            get
            {
                return ((Cudafy.CudafyModule)(m_privateObject.GetField("_thisModule")));
            }
        }
        
        /// <summary>
        /// This setter and the one for _generation write fields directly, bypassing whatever the
        /// target's property setters do.
        /// </summary>
        [Shadowing("_elapsedTimeInMilliseconds")]
        public float _elapsedTimeInMilliseconds
        {
            get
            {
                return ((float)(m_privateObject.GetField("_elapsedTimeInMilliseconds")));
            }
            set
            {
                m_privateObject.SetField("_elapsedTimeInMilliseconds", value);
            }
        }
        
        [Shadowing("_generation")]
        public int _generation
        {
            get
            {
                return ((int)(m_privateObject.GetField("_generation")));
            }
            set
            {
                m_privateObject.SetField("_generation", value);
            }
        }
        
        [Shadowing("Types")]
        public static System.Type[] Types
        {
            get
            {
                // A null static field passes through the cast as null; otherwise the target's own
                // array comes back, so changing its elements changes what the target sees.
                object field = m_privateType.GetStaticField("Types");
                System.Type[] retVal = ((System.Type[])(field));
                return retVal;
            }
        }
    }
}
