/*
 * Exposes the two static methods of EldaVan.GPU.SuperCudafier to tests through reflection, with no
 * instance needed. Cudafy takes an array of types and a string-to-string dictionary and returns a
 * CudafyModule. Replace takes a source string and the same kind of dictionary and returns a
 * string. Both calls go through the shared m_privateType.
 */
namespace EldaVan.GPU
{
    using Cudafy;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// 類別 EldaVan.GPU.SuperCudafier 的存取子。
    ///</summary>
    [ShadowingAttribute("EldaVan.GPU.SuperCudafier")]
    public class SuperCudafier_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.SuperCudafier");
        /// <summary>
        /// 初始化 SuperCudafier_Accessor 的新執行個體
        /// </summary>
        public SuperCudafier_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        /// <summary>已遮蔽的型別的取得子。</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>存取子建構函式。</summary>
        public static SuperCudafier_Accessor AttachShadow(object target)
        {
            return new SuperCudafier_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("Cudafy@2")]
        public static CudafyModule Cudafy(Type[] types, [Optional()] Dictionary<string, string> replaceList)
        {
            // The dictionary is forwarded as given, null included. Its type is still named
            // explicitly so that a null value matches the two-parameter overload.
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(Type[]);
            paramValues[0] = types;
            paramTypes[1] = typeof(Dictionary<string, string>);
            paramValues[1] = replaceList;
            // The returned module is not wrapped, because CudafyModule is a public library type.
            return ((CudafyModule)(m_privateType.InvokeStatic("Cudafy", paramTypes, paramValues)));
        }

        [ShadowingAttribute("Replace@2")]
        public static string Replace(string sourceCode, Dictionary<string, string> replaceList)
        {
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            // Declared types let a null sourceCode or replaceList still resolve to Replace(string,
            // Dictionary<string, string>).
            paramTypes[0] = typeof(string);
            paramValues[0] = sourceCode;
            paramTypes[1] = typeof(Dictionary<string, string>);
            paramValues[1] = replaceList;
            return ((string)(m_privateType.InvokeStatic("Replace", paramTypes, paramValues)));
        }
    }
}
