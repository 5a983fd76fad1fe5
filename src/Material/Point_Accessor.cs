namespace EldaVan.Material
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Point Accessor
    ///</summary>
    [ShadowingAttribute("EldaVan.Material.Point")]
    public class Point_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared reflected Point type, set by the static constructor and used for creation and
        /// attachment.
        /// </summary>
        protected static PrivateType m_privateType;

        static Point_Accessor()
        {
            // Must name Point exactly as it is in the program assembly, or every member of this
            // accessor fails.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.Point");
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="Point_Accessor"/> class that can be used as a shadow to the object
        ///specified by <paramref name="target"/>.
        ///</summary>
        public Point_Accessor(PrivateObject target) : 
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
        ///Initializes a new instance of the <see cref="Point_Accessor"/> class that shadows a newly created
        ///object of the shadowed type.
        ///</summary>
        public Point_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }
        
        /// <summary>
        ///Attaches a shadow of the EldaVan.Material.Point class to the
        ///object of the specified type. This enables
        ///the access to all the non-public members of the shadowed type using the <see cref="Point_Accessor"/> type.
        ///</summary>
        ///<param name="target">The object for which a shadow is to be created.</param>
        public static Point_Accessor AttachShadow(object target)
        {
            // The new PrivateObject refers to the given target; for a boxed value it acts on that
            // box only.
            return new Point_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        ///A shadow indexer setter for index access on shadowed class EldaVan.Material.Point based on shadowed 
        ///property(ies):
        ///        void set_Item(int dimension, int value);
        ///</summary>
        [ShadowingAttribute("Item")]
        public int this[int dimension]
        {
            [ShadowingAttribute("set_Item@2")]
            set
            {
                // Indexer setters are called through set_Item with the index first and the value
                // last.
                Type[] argTypes = new Type[2];
                object[] argValues = new object[2];
                argTypes[0] = typeof(int);
                argTypes[1] = typeof(int);
                argValues[0] = dimension;
                argValues[1] = value;
                // Only a setter is shadowed, so tests must read coordinates through X, Y and Z.
                base.m_privateObject.Invoke("set_Item", argTypes, argValues);
            }
        }

        /// <summary>
        ///A shadow method for EldaVan.Material.Point.Distance based on shadowed method(s): 
        ///        float Distance(Point other);
        ///</summary>
        [ShadowingAttribute("Distance@1")]
        public float Distance(Point_Accessor other)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // The parameter type is the real Point, so a null accessor reaches Distance as null.
            paramTypes[0] = typeof(Point);
            paramValues[0] = (other != null) ? other.Target : null;
            return ((float)(base.m_privateObject.Invoke("Distance", paramTypes, paramValues)));
        }

        /// <summary>
        ///A shadow method for EldaVan.Material.Point.ToGassCudaFloat3 based on shadowed method(s): 
        ///        Float3 ToGassCudaFloat3();
        ///</summary>
        [ShadowingAttribute("ToGassCudaFloat3@0")]
        public GASS.CUDA.Types.Float3 ToGassCudaFloat3()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // The cast needs Float3 from the GASS CUDA types; the result is a copy, not linked to
            // this point.
            return ((GASS.CUDA.Types.Float3)(base.m_privateObject.Invoke("ToGassCudaFloat3", paramTypes, paramValues)));
        }

        /// <summary>
        ///A shadow field getter for public field X on shadowed class EldaVan.Material.Point.
        ///</summary>
        [ShadowingAttribute("X")]
        public int X
        {
            get
            {
                // X, Y and Z are integer fields, so coordinates passed this way hold whole numbers
                // only.
                return ((int)(base.m_privateObject.GetField("X")));
            }
            set
            {
                // Writes the field directly; for a value type this changes only the object the
                // accessor holds.
                base.m_privateObject.SetField("X", value);
            }
        }

        /// <summary>
        ///A shadow field getter for public field Y on shadowed class EldaVan.Material.Point.
        ///</summary>
        [ShadowingAttribute("Y")]
        public int Y
        {
            get
            {
                return ((int)(base.m_privateObject.GetField("Y")));
            }
            set
            {
                base.m_privateObject.SetField("Y", value);
            }
        }

        /// <summary>
        ///A shadow field getter for public field Z on shadowed class EldaVan.Material.Point.
        ///</summary>
        [ShadowingAttribute("Z")]
        public int Z
        {
            get
            {
                return ((int)(base.m_privateObject.GetField("Z")));
            }
            set
            {
                base.m_privateObject.SetField("Z", value);
            }
        }
    }
}
