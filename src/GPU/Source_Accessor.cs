/*
 * Lets tests create and inspect EldaVan.GPU.Source objects through reflection. Changes go in
 * through Mutate, which forwards all five arguments to the target's Mutate. Values come out
 * through read-only field getters for position, frequency, amplitude and InvokeAtGeneration.
 */
namespace EldaVan.GPU
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// 類別 EldaVan.GPU.Source 的存取子。
    ///</summary>
    [ShadowingAttribute("EldaVan.GPU.Source")]
    public class Source_Accessor : BaseShadow
    {
        /// <summary>
        /// ReferencedType on this field is what the parameterless constructor uses to build a new
        /// Source, passing no constructor arguments.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.Source");
        /// <summary>
        /// 初始化 Source_Accessor 的新執行個體
        /// </summary>
        public Source_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        /// <summary>
        /// 初始化 Source_Accessor 的新執行個體
        /// </summary>
        public Source_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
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
        public static Source_Accessor AttachShadow(object target)
        {
            // Wraps an existing Source object as the target, so its fields can be read through the
            // getters below.
            return new Source_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("Mutate@5")]
        public void Mutate([Optional()] int x, [Optional()] int y, [Optional()] int z, [Optional()] float frequency, [Optional()] float pressureAmplitude)
        {
            // All five values are forwarded on every call. The accessor supplies none of its own,
            // so a default filled in for an omitted argument reaches Mutate as that value.
            Type[] paramTypes = new Type[5];
            object[] paramValues = new object[5];
            paramTypes[0] = typeof(int);
            paramValues[0] = x;
            paramTypes[1] = typeof(int);
            paramValues[1] = y;
            paramTypes[2] = typeof(int);
            paramValues[2] = z;
            paramTypes[3] = typeof(float);
            paramValues[3] = frequency;
            paramTypes[4] = typeof(float);
            paramValues[4] = pressureAmplitude;
            this.m_privateObject.Invoke("Mutate", paramTypes, paramValues);
        }

        [ShadowingAttribute("X")]
        public int X
        {
            get
            {
                // Each getter reads the field's current value at call time. None of them has a
                // setter.
                return ((int)(this.m_privateObject.GetField("X")));
            }
        }

        [ShadowingAttribute("Y")]
        public int Y
        {
            get
            {
                return ((int)(this.m_privateObject.GetField("Y")));
            }
        }

        [ShadowingAttribute("Z")]
        public int Z
        {
            get
            {
                return ((int)(this.m_privateObject.GetField("Z")));
            }
        }

        [ShadowingAttribute("Frequency")]
        public float Frequency
        {
            get
            {
                return ((float)(this.m_privateObject.GetField("Frequency")));
            }
        }

        [ShadowingAttribute("PressureAmplitude")]
        public float PressureAmplitude
        {
            get
            {
                return ((float)(this.m_privateObject.GetField("PressureAmplitude")));
            }
        }

        [ShadowingAttribute("InvokeAtGeneration")]
        public int InvokeAtGeneration
        {
            get
            {
                // InvokeAtGeneration can be read but not set here, and Mutate takes no value for
                // it.
                return ((int)(this.m_privateObject.GetField("InvokeAtGeneration")));
            }
        }
    }
}
