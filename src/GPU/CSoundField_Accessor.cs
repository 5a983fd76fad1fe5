/*
 * Gives test code reach into the non-public members of EldaVan.GPU.CSoundField by reflection,
 * through the MSTest PrivateType and PrivateObject helpers. The static constructor resolves the
 * target type once, and AttachShadow wraps an existing instance; from then on every member goes
 * through the m_privateObject held by BaseShadow. Property and method wrappers call the real
 * member by name with an explicit argument-type array, so the overload chosen depends on those
 * types. Field wrappers read or write the backing field directly and skip any logic in the
 * matching property. Every result comes back as object and is cast, so a type change in
 * CSoundField only shows up when a test runs.
 */
namespace EldaVan.GPU
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.GPU;
    using System;
    
    
    /// <summary>Accesses private and internal members of the type: EldaVan.GPU.CSoundField</summary>
    [ShadowingAttribute("EldaVan.GPU.CSoundField")]
    public class CSoundField_Accessor : BaseShadow, IDisposable
    {
        
        /// <summary>Private wrapper for the type.</summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// If EldaVan.GPU.CSoundField is moved or renamed, the accessor fails on first use.
        /// </summary>
        static CSoundField_Accessor()
        {
            // The resolved type is kept in the static m_privateType, which ShadowedType,
            // AttachShadow and every instance of this accessor share.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.CSoundField");
        }
        
        /// <summary>Direct wrapper for the wrapped object.</summary>
        public CSoundField_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>The private type wrapper for this accessor.</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                // Hands out the shared PrivateType, so a test can make static reflection calls on
                // CSoundField without wrapping an instance.
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Performs an explicit conversion from <see cref="global::EldaVan.GPU.CSoundField" />
        /// to <see cref="global::EldaVan.GPU.CSoundField_Accessor" />.
        /// </summary>
        /// <param name="target">The instance to be shadowed.</param>
        /// <returns>The result of the conversion.</returns>
        public static CSoundField_Accessor AttachShadow(object target)
        {
            // Each call builds a fresh PrivateObject bound to the CSoundField type resolved above,
            // so target must be a CSoundField or a derived instance for later member lookups to
            // succeed.
            return new CSoundField_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>Gets the KindExtent property</summary>
        [ShadowingAttribute("KindExtent")]
        public global::EldaVan.KindExtent KindExtent
        {
            [ShadowingAttribute("get_KindExtent@0")]
            get
            {
                // Empty type and value arrays select the parameterless get_KindExtent, which is
                // the runtime name of the property's get accessor.
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] argumentValues = new object[0];
                return ((global::EldaVan.KindExtent)(m_privateObject.Invoke("get_KindExtent", argumentTypes, argumentValues)));
            }
        }
        
        /// <summary>Gets the DevP property</summary>
        [ShadowingAttribute("DevP")]
        public float[,,] DevP
        {
            [ShadowingAttribute("get_DevP@0")]
            get
            {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] argumentValues = new object[0];
                // The cast expects a rank-3 float array; if the getter returned any other shape,
                // the cast would throw here.
                return ((float[,,])(m_privateObject.Invoke("get_DevP", argumentTypes, argumentValues)));
            }
        }
        
        /// <summary>Invokes the method Clear</summary>
        [ShadowingAttribute("Clear@0")]
        public void Clear()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] argumentValues = new object[0];
            // Clear is called only for its effect on the wrapped instance, so its return value
            // plays no part.
            object invocationResult = m_privateObject.Invoke("Clear", argumentTypes, argumentValues);
        }
        
        /// <summary>Invokes the method CopyToDevP</summary>
        [ShadowingAttribute("CopyToDevP@1")]
        public void CopyToDevP(float[,,] p)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] argumentValues = new object[1];
            // Naming the parameter type as float[,,] makes the lookup match a CopyToDevP that
            // takes a rank-3 float array; a different rank or element type would not match.
            argumentTypes[0] = typeof(System.Single[,,]);
            argumentValues[0] = p;
            object invocationResult = m_privateObject.Invoke("CopyToDevP", argumentTypes, argumentValues);
        }
        
        /// <summary>Invokes the method Dispose</summary>
        [ShadowingAttribute("Dispose@0")]
        public void Dispose()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] argumentValues = new object[0];
            // Forwards to CSoundField's own Dispose, which lets this accessor sit in a using
            // block; the accessor adds no cleanup of its own.
            object invocationResult = m_privateObject.Invoke("Dispose", argumentTypes, argumentValues);
        }
        
        /// <summary>Invokes the method FreeGPUMemory</summary>
        [ShadowingAttribute("FreeGPUMemory@0")]
        public void FreeGPUMemory()
        {
            global::System.Type[] argumentTypes = new global::System.Type[0];
            object[] argumentValues = new object[0];
            // Reached separately from Dispose, so a test can call either one alone; what each
            // releases is decided inside CSoundField.
            object invocationResult = m_privateObject.Invoke("FreeGPUMemory", argumentTypes, argumentValues);
        }
        
        /// <summary>Gets or sets the _devP field</summary>
        [ShadowingAttribute("_devP")]
        public float[,,] _devP
        {
            get
            {
                // _devP is read straight from the field, so the value can differ from DevP if the
                // property getter transforms or replaces it.
                return ((float[,,])(m_privateObject.GetField("_devP")));
            }
            set
            {
                // Writing the field directly skips any checks CSoundField applies when it assigns
                // _devP itself.
                m_privateObject.SetField("_devP", value);
            }
        }
        
        /// <summary>Gets or sets the DevHorizontalSpeeds field</summary>
        [ShadowingAttribute("DevHorizontalSpeeds")]
        public float[,,] DevHorizontalSpeeds
        {
            get
            {
                return ((float[,,])(m_privateObject.GetField("DevHorizontalSpeeds")));
            }
            set
            {
                // A test can store its own array here to set up field state before it calls a
                // method under test.
                m_privateObject.SetField("DevHorizontalSpeeds", value);
            }
        }
        
        /// <summary>Gets or sets the DevVerticalSpeeds field</summary>
        [ShadowingAttribute("DevVerticalSpeeds")]
        public float[,,] DevVerticalSpeeds
        {
            get
            {
                return ((float[,,])(m_privateObject.GetField("DevVerticalSpeeds")));
            }
            set
            {
                m_privateObject.SetField("DevVerticalSpeeds", value);
            }
        }
        
        /// <summary>Gets or sets the DevZSpeeds field</summary>
        [ShadowingAttribute("DevZSpeeds")]
        public float[,,] DevZSpeeds
        {
            get
            {
                // The same direct field access as the horizontal and vertical speed fields, so no
                // property logic runs in between.
                return ((float[,,])(m_privateObject.GetField("DevZSpeeds")));
            }
            set
            {
                m_privateObject.SetField("DevZSpeeds", value);
            }
        }
        
        /// <summary>Gets the _kindExtent field</summary>
        [ShadowingAttribute("_kindExtent")]
        public global::EldaVan.KindExtent _kindExtent
        {
            get
            {
                // Only a getter is offered, so tests can observe _kindExtent but cannot replace it
                // through this accessor.
                return ((global::EldaVan.KindExtent)(m_privateObject.GetField("_kindExtent")));
            }
        }
        
        /// <summary>Gets the _gpu field</summary>
        [ShadowingAttribute("_gpu")]
        public global::Cudafy.Host.GPGPU _gpu
        {
            get
            {
                // GPGPU is a class, so the handle returned refers to the same object the wrapped
                // CSoundField holds, and calls on it act on that object.
                return ((global::Cudafy.Host.GPGPU)(m_privateObject.GetField("_gpu")));
            }
        }
    }
}
