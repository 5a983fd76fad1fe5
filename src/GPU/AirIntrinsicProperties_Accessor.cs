/*
 * Exposes five private static float values of EldaVan.GPU.AirIntrinsicProperties to tests as
 * read-only static properties, each fetched by name through the shared PrivateType. The
 * parameterless constructor creates a fresh target through its default constructor, and
 * AttachShadow wraps one the test already has. Neither is needed to read the static values.
 */
namespace EldaVan.GPU
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [Shadowing("EldaVan.GPU.AirIntrinsicProperties")]
    public class AirIntrinsicProperties_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static AirIntrinsicProperties_Accessor()
        {
            // Resolved once when the class is first used; a name that doesn't resolve makes the
            // type initializer throw on first use.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.AirIntrinsicProperties");
        }
        
        public AirIntrinsicProperties_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        public AirIntrinsicProperties_Accessor() : 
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
        
        public static AirIntrinsicProperties_Accessor AttachShadow(object target)
        {
            return new AirIntrinsicProperties_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [Shadowing("R0")]
        public static float R0
        {
            get
            {
                // GetStaticField returns the value boxed; the float cast unboxes it and throws
                // InvalidCastException if the field is stored as any other type, such as double.
                return ((float)(m_privateType.GetStaticField("R0")));
            }
        }
        
        [Shadowing("C0")]
        public static float C0
        {
            get
            {
                return ((float)(m_privateType.GetStaticField("C0")));
            }
        }
        
        [Shadowing("Impedance")]
        public static float Impedance
        {
            get
            {
                return ((float)(m_privateType.GetStaticField("Impedance")));
            }
        }
        
        [Shadowing("Rk")]
        public static float Rk
        {
            get
            {
                return ((float)(m_privateType.GetStaticField("Rk")));
            }
        }
        
        [Shadowing("SPL0")]
        public static float SPL0
        {
            get
            {
                return ((float)(m_privateType.GetStaticField("SPL0")));
            }
        }
    }
}
