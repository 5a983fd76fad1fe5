/*
 * Gives test code access to the non-public members of EldaVan.FDTDGridSpecStruct and
 * EldaVan.FDTDGridSpec through the unit-testing library's PrivateType and PrivateObject reflection
 * helpers. Each wrapper class resolves its target type once, by assembly and type name, in a
 * static constructor. After that it forwards every property and method call by member name to the
 * wrapped instance held in m_privateObject. The FDTDGridSpec wrapper returns FDTDGridSpecStruct
 * wrappers from its Struct property and its _internalStruct field, so a test can walk from the
 * outer object to the inner value. Results are cast to the declared type, so a type mismatch on
 * the target side shows up as a cast exception at the call.
 */
namespace EldaVan
{
    using Cudafy;
    using Cudafy.Host;
    using Cudafy.Translator;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan;
    using EldaVan.GPU;
    using EldaVan.Material;
    using System;
    using System.Windows.Forms;
    
    
    [ShadowingAttribute("EldaVan.FDTDGridSpecStruct")]
    public class FDTDGridSpecStruct_Accessor : BaseShadow
    {
        /// <summary>
        /// Resolved by the static constructor and shared by every instance of this wrapper. It is
        /// used to create new targets and to attach to existing ones.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static FDTDGridSpecStruct_Accessor()
        {
            // Looks up the type by assembly display name and full type name. If either no longer
            // matches, this static constructor throws and the whole wrapper class becomes
            // unusable.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTDGridSpecStruct");
        }
        
        /// <summary>
        /// Wraps an existing PrivateObject. AttachShadow builds one from a raw target.
        /// </summary>
        public FDTDGridSpecStruct_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        /// <summary>
        /// Creates a fresh instance of the shadowed type with no constructor arguments, so a test
        /// can get a target without already holding one.
        /// </summary>
        public FDTDGridSpecStruct_Accessor() : 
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
        
        /// <summary>
        /// The object passed in must be an instance of the shadowed type for the calls forwarded by
        /// name to resolve.
        /// </summary>
        public static FDTDGridSpecStruct_Accessor AttachShadow(object target)
        {
            return new FDTDGridSpecStruct_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute("GetRank@0")]
        public int GetRank()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // Invoke returns object and the cast unboxes it, so a result of any type other than
            // int throws InvalidCastException.
            return ((int)(m_privateObject.Invoke("GetRank", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("GetX@0")]
        public int GetX()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((int)(m_privateObject.Invoke("GetX", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// X, Y and Z call the target's get_ accessors and have no setters here. Rank and
        /// Dimensions below read and write fields directly instead.
        /// </summary>
        [ShadowingAttribute("X")]
        public int X
        {
            [ShadowingAttribute("get_X@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_X", paramTypes, paramValues)));
            }
        }
        
        [ShadowingAttribute("Y")]
        public int Y
        {
            [ShadowingAttribute("get_Y@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Y", paramTypes, paramValues)));
            }
        }
        
        [ShadowingAttribute("GetY@0")]
        public int GetY()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((int)(m_privateObject.Invoke("GetY", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("GetZ@0")]
        public int GetZ()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((int)(m_privateObject.Invoke("GetZ", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("Z")]
        public int Z
        {
            [ShadowingAttribute("get_Z@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Z", paramTypes, paramValues)));
            }
        }
        
        /// <summary>
        /// Reached with GetField and SetField, so writes go straight into the target's field
        /// without running any property code.
        /// </summary>
        [ShadowingAttribute("Rank")]
        public int Rank
        {
            get
            {
                return ((int)(m_privateObject.GetField("Rank")));
            }
            set
            {
                m_privateObject.SetField("Rank", value);
            }
        }
        
        [ShadowingAttribute("Dimensions")]
        public int[] Dimensions
        {
            get
            {
                // Returns the target's own array reference, so element writes change the target.
                // The setter replaces the reference itself.
                return ((int[])(m_privateObject.GetField("Dimensions")));
            }
            set
            {
                m_privateObject.SetField("Dimensions", value);
            }
        }
    }

    [ShadowingAttribute("EldaVan.FDTDGridSpec")]
    public class FDTDGridSpec_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static FDTDGridSpec_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTDGridSpec");
        }
        
        public FDTDGridSpec_Accessor(PrivateObject target) : 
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

        public static FDTDGridSpec_Accessor AttachShadow(object target)
        {
            return new FDTDGridSpec_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Each read builds a new wrapper, or returns null when the target returns null. If the
        /// returned value is a struct, the wrapper holds a boxed copy, so edits made through it are
        /// not seen by this FDTDGridSpec.
        /// </summary>
        [ShadowingAttribute("Struct")]
        public FDTDGridSpecStruct_Accessor Struct
        {
            [ShadowingAttribute("get_Struct@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                object result = m_privateObject.Invoke("get_Struct", paramTypes, paramValues);
                return ((result == null) ? null : FDTDGridSpecStruct_Accessor.AttachShadow(result));
            }
        }
        
        /// <summary>
        /// In this wrapper the axes, Rank and Dimensions all go through the target's get_ and set_
        /// accessors, so any logic in those setters runs.
        /// </summary>
        [ShadowingAttribute("Dimensions")]
        public int[] Dimensions
        {
            [ShadowingAttribute("get_Dimensions@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int[])(m_privateObject.Invoke("get_Dimensions", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Dimensions@1")]
            set
            {
                // One-element arrays pick the set_Dimensions overload that takes int[]. The type
                // and the value must sit at the same index.
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int[]);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Dimensions", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Rank")]
        public int Rank
        {
            [ShadowingAttribute("get_Rank@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Rank", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Rank@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Rank", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("X")]
        public int X
        {
            [ShadowingAttribute("get_X@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_X", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_X@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_X", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Y")]
        public int Y
        {
            [ShadowingAttribute("get_Y@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Y", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Y@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Y", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Z")]
        public int Z
        {
            [ShadowingAttribute("get_Z@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Z", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Z@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Z", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Returns the Cudafy dim3 produced by the target. The cast fails if ToDim3 returns any
        /// other type.
        /// </summary>
        [ShadowingAttribute("ToDim3@0")]
        public dim3 ToDim3()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((dim3)(m_privateObject.Invoke("ToDim3", paramTypes, paramValues)));
        }

        /// <summary>
        /// Field-level access to the same inner value. Reads wrap the stored value in the same way
        /// as Struct does.
        /// </summary>
        [ShadowingAttribute("_internalStruct")]
        public FDTDGridSpecStruct_Accessor _internalStruct
        {
            get
            {
                object field = m_privateObject.GetField("_internalStruct");
                return ((field == null) ? null : FDTDGridSpecStruct_Accessor.AttachShadow(field));
            }
            set
            {
                // The field holds the shadowed type, not the wrapper, so the setter unwraps the
                // accessor to its Target before storing it. A null value is passed through
                // unchanged.
                object target = value;
                if (value != null)
                {
                    target = value.Target;
                }
                m_privateObject.SetField("_internalStruct", target);
            }
        }
    }
}
