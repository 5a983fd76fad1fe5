/*
 * Gives tests read access to EldaVan.KindExtent's Length property and read-write access to its X,
 * Y and Z fields. These work on a fresh target from the parameterless constructor or on one
 * wrapped with AttachShadow. Length is fetched by calling the target's getter on each read and is
 * never stored here.
 */
namespace EldaVan
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Mirror of EldaVan.KindExtent, bound by name through reflection like the other accessors.
    /// </summary>
    [Shadowing("EldaVan.KindExtent")]
    public class KindExtent_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static KindExtent_Accessor()
        {
            // Resolved once when the class is first used; a failure here makes each later use
            // throw TypeInitializationException.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.KindExtent");
        }
        
        public KindExtent_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        public KindExtent_Accessor() : 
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
        
        public static KindExtent_Accessor AttachShadow(object target)
        {
            return new KindExtent_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [Shadowing("Length")]
        public int Length
        {
            [Shadowing("get_Length@0")]
            get
            {
                System.Type[] argTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // get_Length is invoked with empty type and value arrays, matching the getter's
                // empty parameter list, and the boxed result must be an int.
                int retVal = ((int)(m_privateObject.Invoke("get_Length", argTypes, paramValues)));
                return retVal;
            }
        }
        
        [Shadowing("X")]
        public int X
        {
            get
            {
                // X, Y and Z each unbox as int on read and box value on write; setting X = 4
                // stores 4 straight into the target's field.
                return ((int)(m_privateObject.GetField("X")));
            }
            set
            {
                m_privateObject.SetField("X", value);
            }
        }
        
        [Shadowing("Y")]
        public int Y
        {
            get
            {
                return ((int)(m_privateObject.GetField("Y")));
            }
            set
            {
                m_privateObject.SetField("Y", value);
            }
        }
        
        [Shadowing("Z")]
        public int Z
        {
            get
            {
                return ((int)(m_privateObject.GetField("Z")));
            }
            set
            {
                m_privateObject.SetField("Z", value);
            }
        }
    }
}
