namespace EldaVan
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///SliceDimension Accessor
    ///</summary>
    [ShadowingAttribute("EldaVan.SliceDimension")]
    public class SliceDimension_Accessor : BaseShadow
    {
        /// <summary>
        /// Holds the reflected enum type shared by all instances; it is filled once by the static
        /// constructor.
        /// </summary>
        protected static PrivateType m_privateType;

        static SliceDimension_Accessor()
        {
            // Must name the enum exactly as built; a rename or version change fails here when the
            // accessor is first used.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.SliceDimension");
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="SliceDimension_Accessor"/> class that can be used as a shadow to the object
        ///specified by <paramref name="target"/>.
        ///</summary>
        public SliceDimension_Accessor(PrivateObject target) : 
                base(target)
        {
        }

        /// <summary>
        ///Gets the type object of the shadowed type as type <see cref="PrivateType"/>.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="SliceDimension_Accessor"/> class that shadows a newly created
        ///object of the shadowed type.
        ///</summary>
        public SliceDimension_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }
        
        /// <summary>
        ///Attaches a shadow of the EldaVan.SliceDimension class to the
        ///object of the specified type. This enables
        ///the access to all the non-public members of the shadowed type using the <see cref="SliceDimension_Accessor"/> type.
        ///</summary>
        ///<param name="target">The object for which a shadow is to be created.</param>
        public static SliceDimension_Accessor AttachShadow(object target)
        {
            return new SliceDimension_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        ///A shadow field setter for public field value__ on shadowed enum EldaVan.SliceDimension.
        ///</summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // value__ is the backing field of the enum, so this reads the raw integer behind
                // the wrapped enum value.
                return ((int)(base.m_privateObject.GetField("value__")));
            }
            set
            {
                // Writes into the wrapped boxed value only; any enum field or property the value
                // came from keeps its old value.
                base.m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        ///A shadow field getter for public static field X on shadowed enum EldaVan.SliceDimension.
        ///</summary>
        [ShadowingAttribute("X")]
        public static SliceDimension_Accessor X
        {
            get
            {
                // Each read of X, Y, Z or Undefined fetches the enum member again and wraps it in
                // a new accessor, so two reads are different shadow objects.
                object field = m_privateType.GetStaticField("X");
                // A null field value stays null instead of being wrapped; a non-null value is
                // attached as a shadow of the enum type.
                return ((field == null) ? null : SliceDimension_Accessor.AttachShadow(field));
            }
        }

        /// <summary>
        ///A shadow field getter for public static field Y on shadowed enum EldaVan.SliceDimension.
        ///</summary>
        [ShadowingAttribute("Y")]
        public static SliceDimension_Accessor Y
        {
            get
            {
                object field = m_privateType.GetStaticField("Y");
                return ((field == null) ? null : SliceDimension_Accessor.AttachShadow(field));
            }
        }

        /// <summary>
        ///A shadow field getter for public static field Z on shadowed enum EldaVan.SliceDimension.
        ///</summary>
        [ShadowingAttribute("Z")]
        public static SliceDimension_Accessor Z
        {
            get
            {
                object field = m_privateType.GetStaticField("Z");
                return ((field == null) ? null : SliceDimension_Accessor.AttachShadow(field));
            }
        }

        /// <summary>
        ///A shadow field getter for public static field Undefined on shadowed enum EldaVan.SliceDimension.
        ///</summary>
        [ShadowingAttribute("Undefined")]
        public static SliceDimension_Accessor Undefined
        {
            get
            {
                object field = m_privateType.GetStaticField("Undefined");
                return ((field == null) ? null : SliceDimension_Accessor.AttachShadow(field));
            }
        }
    }
}
