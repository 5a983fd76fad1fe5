/*
 * Lets tests reach EldaVan.BetterTextBox through reflection: the static constructor resolves the
 * type once, and AttachShadow wraps an existing instance, the only way to get a shadow here.
 */
namespace EldaVan
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [Shadowing("EldaVan.BetterTextBox")]
    public class BetterTextBox_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static BetterTextBox_Accessor()
        {
            // If this assembly and type name fail to resolve, the first use of the class throws
            // TypeInitializationException.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.BetterTextBox");
        }
        
        public BetterTextBox_Accessor(PrivateObject target) : 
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
        
        public static BetterTextBox_Accessor AttachShadow(object target)
        {
            return new BetterTextBox_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
