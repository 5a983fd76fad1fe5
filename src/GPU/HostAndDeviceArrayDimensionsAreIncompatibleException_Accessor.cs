/*
 * Lets test code wrap an existing instance of the GPU exception type but exposes none of its
 * members: there is only the static PrivateType, resolved once in the static constructor, and
 * AttachShadow.
 */
using GASS.CUDA;
using GASS.CUDA.Types;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using EldaVan;
using Cudafy;
using Cudafy.Host;
using Cudafy.Translator;
using System;
using EldaVan.Material;
using EldaVan.GPU;

namespace EldaVan.GPU
{
	[Shadowing("EldaVan.GPU.HostAndDeviceArrayDimensionsAreIncompatibleException")]
	public class HostAndDeviceArrayDimensionsAreIncompatibleException_Accessor : BaseShadow {
		protected static PrivateType m_privateType;
		#region Static Constructor
		static HostAndDeviceArrayDimensionsAreIncompatibleException_Accessor() {
			m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.HostAndDeviceArrayDimensionsAreIncompatibleException");
		}
		#endregion
		#region Shadow Functions
		public HostAndDeviceArrayDimensionsAreIncompatibleException_Accessor(PrivateObject target) : base(target) {
		}
		public static PrivateType ShadowedType {
			get {
				return m_privateType;
			}
		}

		/// <summary>
		/// Creates no exception; it only wraps the object it is given.
		/// </summary>
		public static HostAndDeviceArrayDimensionsAreIncompatibleException_Accessor AttachShadow(object target) {
			return new HostAndDeviceArrayDimensionsAreIncompatibleException_Accessor(new PrivateObject(target, m_privateType));
		}
		#endregion
	}
}
