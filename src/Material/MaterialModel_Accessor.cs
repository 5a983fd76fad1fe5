/*
 * Exposes the non-public members of EldaVan.Material.MaterialModel to tests, translating its Cell
 * and Extent values to and from Cell_Accessor and Extent_Accessor shadows. Scalars, strings and
 * XML objects pass straight through reflection. Single objects are wrapped with AttachShadow or
 * unwrapped through Target, and Cell arrays are rebuilt element by element with
 * BaseShadow.TransferArray in both directions. Instance methods and properties go through the
 * wrapped PrivateObject, while GuessExtent, GetMaterialNames and the XYZ field are static and go
 * through m_privateType. The XML loaders LoadXDocumentFromFile, LoadAndProcess and
 * LoadAndProcessDoc are forwarded with their argument unchanged.
 */
namespace EldaVan.Material
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.Material;
    using System.Xml.Linq;
    
    
    /// <summary>Accesses private and internal members of the type: EldaVan.Material.MaterialModel</summary>
    [ShadowingAttribute("EldaVan.Material.MaterialModel")]
    public class MaterialModel_Accessor : BaseShadow
    {
        
        /// <summary>Private wrapper for the type.</summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Resolving the type by assembly display name means a rename, a new version or a signed
        /// build of EldaVan stops every accessor here. The failure shows up as a
        /// type-initialization error on first use, not at compile time.
        /// </summary>
        static MaterialModel_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.MaterialModel");
        }
        
        /// <summary>Direct wrapper for the wrapped object.</summary>
        public MaterialModel_Accessor(PrivateObject target) : 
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
        /// Performs an explicit conversion from <see cref="global::EldaVan.Material.MaterialModel" />
        /// to <see cref="global::EldaVan.Material.MaterialModel_Accessor" />.
        /// </summary>
        /// <param name="target">The instance to be shadowed.</param>
        /// <returns>The result of the conversion.</returns>
        public static MaterialModel_Accessor AttachShadow(object target)
        {
            // Each call builds a fresh PrivateObject bound to the MaterialModel type, so target
            // must be a MaterialModel or derived from it.
            return new MaterialModel_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>Gets the MaterialNames property</summary>
        [ShadowingAttribute("MaterialNames")]
        public string[] MaterialNames
        {
            [ShadowingAttribute("get_MaterialNames@0")]
            get
            {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] argumentValues = new object[0];
                // A plain cast is enough here because string[] is a type test code can use
                // directly, with no shadow to add.
                return (string[])(m_privateObject.Invoke("get_MaterialNames", argumentTypes, argumentValues));
            }
        }
        
        /// <summary>Gets the Extent property</summary>
        [ShadowingAttribute("Extent")]
        public Extent_Accessor Extent
        {
            [ShadowingAttribute("get_Extent@0")]
            get
            {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] argumentValues = new object[0];
                // The Extent comes back as object and is wrapped in an Extent_Accessor only when
                // it is non-null.
                object extent = m_privateObject.Invoke("get_Extent", argumentTypes, argumentValues);
                return ((extent == null) ? null : Extent_Accessor.AttachShadow(extent));
            }
        }
        
        /// <summary>Gets or sets the Cells property</summary>
        [ShadowingAttribute("Cells")]
        public Cell_Accessor[] Cells
        {
            [ShadowingAttribute("get_Cells@0")]
            get
            {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] argumentValues = new object[0];
                object cells = m_privateObject.Invoke("get_Cells", argumentTypes, argumentValues);
                // A null result, or one that is already a Cell_Accessor array, is returned as is;
                // any other result is assumed to hold real Cell objects that still need wrapping.
                if ((cells == null) || (cells.GetType() == typeof(Cell_Accessor[])))
                {
                    return ((Cell_Accessor[])(cells));
                }
                // For a Cell array of three elements, TransferArray builds a new Cell_Accessor
                // array, calling Cell_Accessor.AttachShadow on each element. The array is new, so
                // storing into it leaves the model's array untouched. Each wrapper still refers to
                // the model's own Cell, so changes made through a wrapper do reach that Cell.
                return ((Cell_Accessor [])(BaseShadow.TransferArray((global::System.Array)cells, typeof(Cell_Accessor[]), new ElementConverter(Cell_Accessor.AttachShadow))));
            }
            [ShadowingAttribute("set_Cells@1")]
            set
            {
                global::System.Type[] argumentTypes = new global::System.Type[1];
                object[] argumentValues = new object[1];
                // The lookup must use the real Cell[] parameter type, not the accessor array type,
                // to find set_Cells.
                argumentTypes[0] = typeof(global::EldaVan.Material.Cell[]);
                global::System.Array cells = value;
                if (value != null)
                {
                    // targetType is the one-dimensional array type of the class Cell_Accessor
                    // shadows, which is Cell[].
                    global::System.Type targetType = BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(Cell_Accessor)), 1);
                    // Conversion runs only when value is not already of that type, and each
                    // element is unwrapped with BaseShadow.GetTargetObject; a null array skips all
                    // of this and is passed on as null.
                    if (value.GetType() != targetType)
                    {
                        cells = BaseShadow.TransferArray(value, targetType, new ElementConverter(BaseShadow.GetTargetObject));
                    }
                }
                argumentValues[0] = cells;
                object invocationResult = m_privateObject.Invoke("set_Cells", argumentTypes, argumentValues);
            }
        }
        
        /// <summary>Invokes the static method GuessExtent</summary>
        [ShadowingAttribute("GuessExtent@1")]
        public static Extent_Accessor GuessExtent(XContainer docRoot)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] argumentValues = new object[1];
            argumentTypes[0] = typeof(System.Xml.Linq.XContainer);
            argumentValues[0] = docRoot;
            // GuessExtent is static and works from the XContainer alone, so a test can call it
            // without a model instance.
            object extent = m_privateType.InvokeStatic("GuessExtent", argumentTypes, argumentValues);
            // A null Extent from GuessExtent comes back as null, not as an empty wrapper.
            return ((extent == null) ? null : Extent_Accessor.AttachShadow(extent));
        }
        
        /// <summary>Invokes the static method GetMaterialNames</summary>
        [ShadowingAttribute("GetMaterialNames@1")]
        public static string[] GetMaterialNames(XContainer docRoot)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] argumentValues = new object[1];
            argumentTypes[0] = typeof(System.Xml.Linq.XContainer);
            argumentValues[0] = docRoot;
            // Static like GuessExtent and called with the same XContainer argument; the string
            // array is returned as is.
            return (string[])(m_privateType.InvokeStatic("GetMaterialNames", argumentTypes, argumentValues));
        }
        
        /// <summary>Invokes the method FromExtentOpenSpace</summary>
        [ShadowingAttribute("FromExtentOpenSpace@1")]
        public void FromExtentOpenSpace(Extent_Accessor extent)
        {
            object[] argumentValues = new object[1];
            global::System.Type[] argumentTypes = new global::System.Type[1];
            argumentTypes[0] = typeof(global::EldaVan.Material.Extent);
            // The Extent_Accessor is unwrapped to the Extent it shadows before the call; null
            // passes through unchanged.
            argumentValues[0] = ((extent != null) ? ((BaseShadow)extent).Target : null);
            object invocationResult = m_privateObject.Invoke("FromExtentOpenSpace", argumentTypes, argumentValues);
        }
        
        /// <summary>Invokes the method LoadXDocumentFromFile</summary>
        [ShadowingAttribute("LoadXDocumentFromFile@1")]
        public global::System.Xml.Linq.XDocument LoadXDocumentFromFile(string filename)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] argumentValues = new object[1];
            argumentTypes[0] = typeof(System.String);
            argumentValues[0] = filename;
            // The XDocument returned can be handed to LoadAndProcessDoc, so a test can split
            // loading from processing into two steps.
            return ((global::System.Xml.Linq.XDocument)(m_privateObject.Invoke("LoadXDocumentFromFile", argumentTypes, argumentValues)));
        }
        
        /// <summary>Invokes the method LoadAndProcess</summary>
        [ShadowingAttribute("LoadAndProcess@1")]
        public void LoadAndProcess(string filename)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] argumentValues = new object[1];
            argumentTypes[0] = typeof(System.String);
            argumentValues[0] = filename;
            // LoadAndProcess takes only the file name and returns nothing, so a test checks its
            // effect afterwards through fields such as _cells, _extent or _materialNames.
            object invocationResult = m_privateObject.Invoke("LoadAndProcess", argumentTypes, argumentValues);
        }
        
        /// <summary>Invokes the method LoadAndProcessDoc</summary>
        [ShadowingAttribute("LoadAndProcessDoc@1")]
        public void LoadAndProcessDoc(global::System.Xml.Linq.XDocument doc)
        {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] argumentValues = new object[1];
            argumentTypes[0] = typeof(System.Xml.Linq.XDocument);
            argumentValues[0] = doc;
            // Passing a prepared XDocument here lets a test drive processing without reading a
            // file.
            object invocationResult = m_privateObject.Invoke("LoadAndProcessDoc", argumentTypes, argumentValues);
        }
        
        /// <summary>Gets or sets the _extent field</summary>
        [ShadowingAttribute("_extent")]
        public Extent_Accessor _extent
        {
            get
            {
                object extent = m_privateObject.GetField("_extent");
                // Reads the raw field, so a null _extent comes back as null without invoking the
                // Extent getter.
                return ((extent == null) ? null : Extent_Accessor.AttachShadow(extent));
            }
            set
            {
                // An Extent_Accessor is unwrapped before being stored; the field then holds the
                // same Extent object the accessor shadows.
                m_privateObject.SetField("_extent", ((value != null) ? ((BaseShadow)value).Target : null));
            }
        }
        
        /// <summary>Gets or sets the _cellCount field</summary>
        [ShadowingAttribute("_cellCount")]
        public int _cellCount
        {
            get
            {
                return ((int)(m_privateObject.GetField("_cellCount")));
            }
            set
            {
                // Writes only the int; _cells is left as it is, so a test that sets both must keep
                // them consistent itself.
                m_privateObject.SetField("_cellCount", value);
            }
        }
        
        /// <summary>Gets or sets the _cells field</summary>
        [ShadowingAttribute("_cells")]
        public Cell_Accessor[] _cells
        {
            get
            {
                object cells = m_privateObject.GetField("_cells");
                // The same wrapping rule as the Cells getter, applied to the raw field instead of
                // the property.
                if ((cells == null) || (cells.GetType() == typeof(Cell_Accessor[])))
                {
                    return ((Cell_Accessor[])(cells));
                }
                return ((Cell_Accessor [])(BaseShadow.TransferArray((global::System.Array)cells, typeof(Cell_Accessor[]), new ElementConverter(Cell_Accessor.AttachShadow))));
            }
            set
            {
                global::System.Array cells = value;
                if (value != null)
                {
                    global::System.Type targetType = BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(Cell_Accessor)), 1);
                    if (value.GetType() != targetType)
                    {
                        // Elements are unwrapped to their Cell targets so the field receives a
                        // real Cell array, never accessor objects.
                        cells = BaseShadow.TransferArray(value, targetType, new ElementConverter(BaseShadow.GetTargetObject));
                    }
                }
                m_privateObject.SetField("_cells", cells);
            }
        }
        
        /// <summary>Gets or sets the _materialNames field</summary>
        [ShadowingAttribute("_materialNames")]
        public string[] _materialNames
        {
            get
            {
                return ((string[])(m_privateObject.GetField("_materialNames")));
            }
            set
            {
                // The array reference is stored directly, with no conversion, since string[] needs
                // no shadow.
                m_privateObject.SetField("_materialNames", value);
            }
        }
        
        /// <summary>Gets the XYZ field</summary>
        [ShadowingAttribute("XYZ")]
        public static string[] XYZ
        {
            get
            {
                // GetStaticField returns the array the type itself holds, so changing its elements
                // changes them for every MaterialModel in the process.
                return ((string[])(m_privateType.GetStaticField("XYZ")));
            }
        }
    }
}
