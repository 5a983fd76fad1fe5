/*
 * Wraps EldaVan.GPU.SimConfig for tests, either around an existing instance or, through the
 * parameterless constructor, around a new SimConfig made by reflection. DoMur is exposed as a
 * read-write field.
 */
namespace EldaVan.GPU
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.GPU;
    
    
    /// <summary>Accesses private and internal members of the type: EldaVan.GPU.SimConfig</summary>
    [ShadowingAttribute("EldaVan.GPU.SimConfig")]
    public class SimConfig_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        /// <summary>
        /// If EldaVan.GPU.SimConfig is moved or renamed, every use of this accessor fails on first
        /// touch.
        /// </summary>
        static SimConfig_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.SimConfig");
        }


        public SimConfig_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        /// <summary>
        /// A null argument array makes PrivateObject call SimConfig's parameterless constructor, so
        /// SimConfig must have one or this constructor throws.
        /// </summary>
        public SimConfig_Accessor() : 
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
        public static SimConfig_Accessor AttachShadow(object target)
        {
            return new SimConfig_Accessor(new PrivateObject(target, m_privateType));
        }
        [ShadowingAttribute("DoMur")]
        public bool DoMur
        {
            get
            {
                // The boxed field is unboxed to bool; both the getter and the setter touch the
                // field itself and run no property logic.
                return ((bool)(m_privateObject.GetField("DoMur")));
            }
            set
            {
                m_privateObject.SetField("DoMur", value);
            }
        }
    }
}
