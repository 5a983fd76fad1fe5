namespace EldaVan.GPU
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// Mirror of EldaVan.GPU.Wall`1. The shadowed type is generic, so the type is looked up by its
    /// open name and closed over the accessor's own type argument.
    /// </summary>
    [Shadowing("EldaVan.GPU.Wall`1")]
    public class Wall_Accessor<T> : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Wall_Accessor()
        {
            m_privateType = new PrivateType(Type.GetType("EldaVan.GPU.Wall`1, EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", true).MakeGenericType(typeof(T)));
        }

        public Wall_Accessor(PrivateObject target) :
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

        public static Wall_Accessor<T> AttachShadow(object target)
        {
            return new Wall_Accessor<T>(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Works out the adjacent-surface flags from the materials and copies both to the device.
        /// </summary>
        [Shadowing("Update@0")]
        public void Update()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("Update", paramTypes, paramValues);
        }

        [Shadowing("FreeGPUMemory@0")]
        public void FreeGPUMemory()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("FreeGPUMemory", paramTypes, paramValues);
        }

        /// <summary>
        /// Setting it runs the target's setter, which redoes the flags on host and device.
        /// </summary>
        [Shadowing("AbsorbingBoundary")]
        public bool AbsorbingBoundary
        {
            [Shadowing("get_AbsorbingBoundary@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_AbsorbingBoundary", paramTypes, paramValues)));
            }
            [Shadowing("set_AbsorbingBoundary@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_AbsorbingBoundary", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The host materials. The array itself is returned, so a test that writes into it must
        /// call Update for the device to see the change.
        /// </summary>
        [Shadowing("Material")]
        public T[,,] Material
        {
            get
            {
                return ((T[,,])(m_privateObject.GetField("Material")));
            }
        }

        [Shadowing("AdjacentSurfaces")]
        public byte[,,] AdjacentSurfaces
        {
            get
            {
                return ((byte[,,])(m_privateObject.GetField("AdjacentSurfaces")));
            }
        }

        [Shadowing("DevMaterial")]
        public T[,,] DevMaterial
        {
            get
            {
                return ((T[,,])(m_privateObject.GetField("DevMaterial")));
            }
        }

        [Shadowing("DevAdjacentSurfaces")]
        public byte[,,] DevAdjacentSurfaces
        {
            get
            {
                return ((byte[,,])(m_privateObject.GetField("DevAdjacentSurfaces")));
            }
        }
    }
}
