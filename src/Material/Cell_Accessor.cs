/*
 * Lets tests reach the non-public members of EldaVan.Material.Cell, converting between Cell's own
 * Point values and Point_Accessor shadows at the boundary. Getters wrap any non-null Point they
 * receive with Point_Accessor.AttachShadow and pass null on unchanged; setters unwrap a
 * Point_Accessor to its Target before handing it on. MaterialType, MaterialIndex and MaterialByte
 * go through Cell's property accessors. _position, _materialType and the static MatTypes table are
 * read and written as raw fields, which bypasses whatever those properties do.
 */
namespace EldaVan.Material
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.Material;
    using System.Collections.Generic;
    
    
    /// <summary>Accesses private and internal members of the type: EldaVan.Material.Cell</summary>
    [ShadowingAttribute("EldaVan.Material.Cell")]
    public class Cell_Accessor : BaseShadow
    {
        
        /// <summary>Private wrapper for the type.</summary>
        protected static PrivateType m_privateType;

        static Cell_Accessor()
        {
            // If EldaVan.Material.Cell is moved or renamed, every use of this accessor fails the
            // first time it is touched.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.Cell");
        }
        
        /// <summary>Direct wrapper for the wrapped object.</summary>
        public Cell_Accessor(PrivateObject target) : 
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
        /// Performs an explicit conversion from <see cref="global::EldaVan.Material.Cell" />
        /// to <see cref="global::EldaVan.Material.Cell_Accessor" />.
        /// </summary>
        /// <param name="target">The instance to be shadowed.</param>
        /// <returns>The result of the conversion.</returns>
        public static Cell_Accessor AttachShadow(object target)
        {
            // Each call builds a fresh PrivateObject bound to the Cell type, so target must be a
            // Cell or derived from it.
            return new Cell_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>Gets or sets the Position property</summary>
        [ShadowingAttribute("Position")]
        public Point_Accessor Position
        {
            [ShadowingAttribute("get_Position@0")]
            get
            {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] argumentValues = new object[0];
                // The result is held as object because get_Position returns a Cell-side Point, not
                // a Point_Accessor; it is wrapped only if it is non-null.
                object position = m_privateObject.Invoke("get_Position", argumentTypes, argumentValues);
                return ((position == null) ? null : Point_Accessor.AttachShadow(position));
            }
            [ShadowingAttribute("set_Position@1")]
            set
            {
                global::System.Type[] argumentTypes = new global::System.Type[1];
                object[] argumentValues = new object[1];
                // The declared type must be the real Point, since that is the parameter type
                // set_Position is looked up by.
                argumentTypes[0] = typeof(global::EldaVan.Material.Point);
                // A Point_Accessor is unwrapped to the Point it shadows; null passes through, so
                // whether a null position is accepted is up to Cell.
                argumentValues[0] = ((value != null) ? ((BaseShadow)value).Target : null);
                object invocationResult = m_privateObject.Invoke("set_Position", argumentTypes, argumentValues);
            }
        }
        
        /// <summary>Gets or sets the MaterialType property</summary>
        [ShadowingAttribute("MaterialType")]
        public string MaterialType
        {
            [ShadowingAttribute("get_MaterialType@0")]
            get
            {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] argumentValues = new object[0];
                // A null string from the getter passes through the cast unchanged.
                return ((string)(m_privateObject.Invoke("get_MaterialType", argumentTypes, argumentValues)));
            }
            [ShadowingAttribute("set_MaterialType@1")]
            set
            {
                global::System.Type[] argumentTypes = new global::System.Type[1];
                object[] argumentValues = new object[1];
                argumentTypes[0] = typeof(string);
                argumentValues[0] = value;
                object invocationResult = m_privateObject.Invoke("set_MaterialType", argumentTypes, argumentValues);
            }
        }
        
        /// <summary>Gets the MaterialIndex property</summary>
        [ShadowingAttribute("MaterialIndex")]
        public int MaterialIndex
        {
            [ShadowingAttribute("get_MaterialIndex@0")]
            get
            {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] argumentValues = new object[0];
                // Unboxing needs the exact boxed type, so this cast only works while the getter
                // returns int; a byte or long return would throw.
                return ((int)(m_privateObject.Invoke("get_MaterialIndex", argumentTypes, argumentValues)));
            }
        }

        /// <summary>Gets the MaterialByte property</summary>
        [ShadowingAttribute("MaterialByte")]
        public byte MaterialByte
        {
            [ShadowingAttribute("get_MaterialByte@0")]
            get
            {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] argumentValues = new object[0];
                // Unboxed to byte, so get_MaterialByte must return exactly a byte for the cast to
                // succeed.
                return ((byte)(m_privateObject.Invoke("get_MaterialByte", argumentTypes, argumentValues)));
            }
        }

        /// <summary>Gets or sets the _position field</summary>
        [ShadowingAttribute("_position")]
        public Point_Accessor _position
        {
            get
            {
                object position = m_privateObject.GetField("_position");
                // Each read builds a new Point_Accessor, so two reads give two wrapper objects
                // around the same Point.
                return ((position == null) ? null : Point_Accessor.AttachShadow(position));
            }
            set
            {
                // Writes the field directly, so any check set_Position performs is skipped.
                m_privateObject.SetField("_position", ((value != null) ? ((BaseShadow)value).Target : null));
            }
        }
        
        /// <summary>Gets or sets the _materialType field</summary>
        [ShadowingAttribute("_materialType")]
        public string _materialType
        {
            get
            {
                return ((string)(m_privateObject.GetField("_materialType")));
            }
            set
            {
                m_privateObject.SetField("_materialType", value);
            }
        }
        
        /// <summary>Gets or sets the MatTypes field</summary>
        [ShadowingAttribute("MatTypes")]
        public static Dictionary<string,int> MatTypes
        {
            get
            {
                // MatTypes is static and read through m_privateType, so the same dictionary serves
                // every Cell and no wrapped instance is needed.
                return ((Dictionary<string,int>)(m_privateType.GetStaticField("MatTypes")));
            }
            set
            {
                // Replacing the dictionary affects every Cell in the test process until it is set
                // back, so a test that swaps it should restore the previous value.
                m_privateType.SetStaticField("MatTypes", value);
            }
        }
    }
}
