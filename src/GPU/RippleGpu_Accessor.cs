/*
 * Exposes the non-public members of EldaVan.GPU.RippleGpu to tests through reflection. Instance
 * members go through the PrivateObject built by AttachShadow or the constructor. Kernel and DIM
 * are static and use m_privateType.InvokeStatic and GetStaticField, so they need no wrapped
 * instance. The field wrappers let a test read or overwrite the device buffer, the GPGPU handle
 * and the launch sizes in _blocks and _threads around calls to Initialize, Execute or ShutDown.
 * Each member looks up its target by name and, for methods, by the exact argument types listed, so
 * a signature change in RippleGpu only surfaces when a test runs.
 */
namespace EldaVan.GPU
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.GPU;
    
    
    /// <summary>Accesses private and internal members of the type: EldaVan.GPU.RippleGpu</summary>
    [ShadowingAttribute("EldaVan.GPU.RippleGpu")]
    public class RippleGpu_Accessor : BaseShadow
    {
        
        /// <summary>Private wrapper for the type.</summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once before the first static or instance use, so even the static Kernel and DIM
        /// wrappers depend on this lookup succeeding.
        /// </summary>
        static RippleGpu_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.RippleGpu");
        }
        
        /// <summary>Direct wrapper for the wrapped object.</summary>
        public RippleGpu_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>The private type wrapper for this accessor.</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Performs an explicit conversion from <see cref="global::EldaVan.GPU.RippleGpu" />
        /// to <see cref="global::EldaVan.GPU.RippleGpu_Accessor" />.
        /// </summary>
        /// <param name="target">The instance to be shadowed.</param>
        /// <returns>The result of the conversion.</returns>
        public static RippleGpu_Accessor AttachShadow(object target)
        {
            // The shadow binds target to the RippleGpu type fixed in the static constructor, not
            // to target's runtime type, so member lookups resolve against RippleGpu.
            return new RippleGpu_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>Invokes the method Initialize</summary>
        [ShadowingAttribute("Initialize@1")]
        public void Initialize(int bytes)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] argumentValues = new object[1];
            // Declaring Int32 lets the lookup match an Initialize that takes an int; bytes is
            // boxed into argumentValues for the reflective call.
            argumentTypes[0] = typeof(System.Int32);
            argumentValues[0] = bytes;
            object invocationResult = m_privateObject.Invoke("Initialize", argumentTypes, argumentValues);
        }
        
        /// <summary>Invokes the method Execute</summary>
        [ShadowingAttribute("Execute@2")]
        public void Execute(byte[] resultBuffer, int ticks)
        {
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] argumentValues = new object[2];
            // Types are given in parameter order, so the byte array and the int must line up with
            // Execute's parameters position by position, or the lookup fails.
            argumentTypes[0] = typeof(System.Byte[]);
            argumentValues[0] = resultBuffer;
            argumentTypes[1] = typeof(System.Int32);
            argumentValues[1] = ticks;
            // Arrays are passed by reference, so anything Execute writes into resultBuffer is
            // visible to the caller once the call returns.
            object invocationResult = m_privateObject.Invoke("Execute", argumentTypes, argumentValues);
        }
        
        /// <summary>Invokes the static method Kernel</summary>
        [ShadowingAttribute("Kernel@3")]
        public static void Kernel(global::Cudafy.GThread thread, byte[] ptr, int ticks)
        {
            global::System.Type[] argumentTypes = new global::System.Type[3];
            object[] argumentValues = new object[3];
            argumentTypes[0] = typeof(Cudafy.GThread);
            argumentValues[0] = thread;
            argumentTypes[1] = typeof(System.Byte[]);
            argumentValues[1] = ptr;
            argumentTypes[2] = typeof(System.Int32);
            argumentValues[2] = ticks;
            // InvokeStatic on the shared PrivateType needs no instance, which is why Kernel is a
            // static member of this accessor.
            object invocationResult = m_privateType.InvokeStatic("Kernel", argumentTypes, argumentValues);
        }
        
        /// <summary>Invokes the method ShutDown</summary>
        [ShadowingAttribute("ShutDown@0")]
        public void ShutDown()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] argumentValues = new object[0];
            // Calls ShutDown on the wrapped instance; afterwards _gpu and _devBitmap read back
            // whatever state ShutDown leaves.
            object invocationResult = m_privateObject.Invoke("ShutDown", argumentTypes, argumentValues);
        }
        
        /// <summary>Gets or sets the _devBitmap field</summary>
        [ShadowingAttribute("_devBitmap")]
        public byte[] _devBitmap
        {
            get
            {
                return ((byte[])(m_privateObject.GetField("_devBitmap")));
            }
            set
            {
                // Setting _devBitmap swaps the field's array reference directly, so a test can
                // point the instance at a byte array of its own.
                m_privateObject.SetField("_devBitmap", value);
            }
        }
        
        /// <summary>Gets or sets the _gpu field</summary>
        [ShadowingAttribute("_gpu")]
        public global::Cudafy.Host.GPGPU _gpu
        {
            get
            {
                return ((global::Cudafy.Host.GPGPU)(m_privateObject.GetField("_gpu")));
            }
            set
            {
                // Replacing _gpu lets a test put a different GPGPU object in place before
                // Initialize or Execute runs.
                m_privateObject.SetField("_gpu", value);
            }
        }
        
        /// <summary>Gets or sets the _blocks field</summary>
        [ShadowingAttribute("_blocks")]
        public global::Cudafy.dim3 _blocks
        {
            get
            {
                // The dim3 value is read and written as a whole; to change one component, read it,
                // modify the copy and assign it back through the setter.
                return ((global::Cudafy.dim3)(m_privateObject.GetField("_blocks")));
            }
            set
            {
                m_privateObject.SetField("_blocks", value);
            }
        }
        
        /// <summary>Gets or sets the _threads field</summary>
        [ShadowingAttribute("_threads")]
        public global::Cudafy.dim3 _threads
        {
            get
            {
                return ((global::Cudafy.dim3)(m_privateObject.GetField("_threads")));
            }
            set
            {
                m_privateObject.SetField("_threads", value);
            }
        }
        
        /// <summary>Gets the DIM field</summary>
        [ShadowingAttribute("DIM")]
        public static int DIM
        {
            get
            {
                // DIM is static, so it is read through the PrivateType; with only a getter, tests
                // cannot change it here.
                return ((int)(m_privateType.GetStaticField("DIM")));
            }
        }
    }
}
