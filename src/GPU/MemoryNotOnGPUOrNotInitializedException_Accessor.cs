namespace EldaVan.GPU
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.GPU;
    
    
    /// <summary>Accesses private and internal members of the type: EldaVan.GPU.MemoryNotOnGPUOrNotInitializedException</summary>
    [ShadowingAttribute("EldaVan.GPU.MemoryNotOnGPUOrNotInitializedException")]
    public class MemoryNotOnGPUOrNotInitializedException_Accessor : BaseShadow
    {
        
        /// <summary>Private wrapper for the type.</summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Resolution happens on first use of this accessor. A mismatched assembly name fails with
        /// a type-initialization error.
        /// </summary>
        static MemoryNotOnGPUOrNotInitializedException_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.MemoryNotOnGPUOrNotInitializedException");
        }
        
        /// <summary>Direct wrapper for the wrapped object.</summary>
        public MemoryNotOnGPUOrNotInitializedException_Accessor(PrivateObject target) : 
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
        /// Performs an explicit conversion from <see cref="global::EldaVan.GPU.MemoryNotOnGPUOrNotInitializedException" />
        /// to <see cref="global::EldaVan.GPU.MemoryNotOnGPUOrNotInitializedException_Accessor" />.
        /// </summary>
        /// <param name="target">The instance to be shadowed.</param>
        /// <returns>The result of the conversion.</returns>
        public static MemoryNotOnGPUOrNotInitializedException_Accessor AttachShadow(object target)
        {
            // The accessor exposes no members, so it is only useful for wrapping a caught instance
            // and inspecting it through the base shadow.
            return new MemoryNotOnGPUOrNotInitializedException_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
