/*
 * Exposes the private members of the extent type to test code by reflection: its size getters,
 * float ranges, kind, conversion to a CUDA extent and two indexers. Every call goes through one
 * PrivateObject bound to a live extent, so setters act on that extent. Ranges come back as new
 * arrays of Range shadows built from the real array, and a SliceDimension shadow passed to the
 * indexer is unwrapped to its Target first. The _floatRanges and _kindE fields can also be reached
 * directly, alongside the properties of similar name.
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
using System.Reflection;

namespace EldaVan.Material
{
	[Shadowing("EldaVan.Material.Extent")]
	public class Extent_Accessor : BaseShadow {
		/// <summary>
		/// Resolved once by assembly-qualified name; AttachShadow and the static field read at the
		/// end depend on it.
		/// </summary>
		protected static PrivateType m_privateType;
		#region Static Constructor
		static Extent_Accessor() {
			m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.Extent");
		}
		#endregion
		#region Shadow Functions
		public Extent_Accessor(PrivateObject target) : base(target) {
		}
		public static PrivateType ShadowedType {
			get {
				return m_privateType;
			}
		}

		public static Extent_Accessor AttachShadow(object target) {
			return new Extent_Accessor(new PrivateObject(target, m_privateType));
		}
		[Shadowing("GetMax@0")]
		public  int GetMax() {
			Type[] paramTypes0 = new Type[0];
			object[] paramTypes1 = new object[0];
			return (int) m_privateObject.Invoke("GetMax", paramTypes0, paramTypes1);
		}
		#endregion
		#region Shadow Properties
		[Shadowing("Rank")]
		public  int Rank {
			[Shadowing("get_Rank@0")]
			get {
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				return (int) m_privateObject.Invoke("get_Rank", paramTypes0, paramTypes1);
			}
		}

		[Shadowing("FloatRanges")]
		public  Range_Accessor[] FloatRanges {
			[Shadowing("get_FloatRanges@0")]
			get {
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				object result = m_privateObject.Invoke("get_FloatRanges", paramTypes0, paramTypes1);
				if( result == null ) {
					return null;
				}
				// When the array is not already of the shadow type, TransferArray builds a new
				// Range_Accessor array with each element wrapped by AttachShadow. Replacing an
				// element of the returned array then leaves the extent's array as it was, while
				// changes made through an element's shadow reach the real range.
				Array resultArray = (Array) result;
				Type resultType = typeof(Range_Accessor[]);
				if( resultType != result.GetType() ) {
					resultArray = BaseShadow.TransferArray(resultArray, resultType, new ElementConverter(Range_Accessor.AttachShadow));
				}
				return (Range_Accessor[]) resultArray;
			}
		}


		[Shadowing("X")]
		public  int X {
			[Shadowing("get_X@0")]
			get {
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				return (int) m_privateObject.Invoke("get_X", paramTypes0, paramTypes1);
			}
		}

		[Shadowing("Y")]
		public  int Y {
			[Shadowing("get_Y@0")]
			get {
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				return (int) m_privateObject.Invoke("get_Y", paramTypes0, paramTypes1);
			}
		}

		[Shadowing("Z")]
		public  int Z {
			[Shadowing("get_Z@0")]
			get {
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				return (int) m_privateObject.Invoke("get_Z", paramTypes0, paramTypes1);
			}
		}

		[Shadowing("KindE")]
		public  EldaVan.KindExtent KindE {
			[Shadowing("get_KindE@0")]
			get {
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				// KindExtent is used directly rather than through a shadow, so the result only
				// needs unboxing.
				return (EldaVan.KindExtent) m_privateObject.Invoke("get_KindE", paramTypes0, paramTypes1);
			}
			[Shadowing("set_KindE@1")]
			set {
				Type[] paramTypes0 = new Type[1];
				object[] paramTypes1 = new object[1];
				// Naming KindExtent in the type array lets Invoke match the private setter's
				// signature.
				paramTypes0[0] = typeof(EldaVan.KindExtent);
				paramTypes1[0] = value;
				m_privateObject.Invoke("set_KindE", paramTypes0, paramTypes1);
			}
		}

		[Shadowing("ToCudaExtent@0")]
		public  cudaExtent ToCudaExtent() {
			Type[] paramTypes0 = new Type[0];
			object[] paramTypes1 = new object[0];
			return (cudaExtent) m_privateObject.Invoke("ToCudaExtent", paramTypes0, paramTypes1);
		}
		/// <summary>
		/// Both SetFloatRange overloads carry the same Shadowing name, so the first entry of the
		/// type array, int here and char below, decides which private overload Invoke calls. For
		/// example, a first argument of 0 selects this one, and 'x' selects the char one.
		/// </summary>
		[Shadowing("SetFloatRange@3")]
		public  void SetFloatRange(int dimension, float min, float max) {
			Type[] paramTypes0 = new Type[3];
			object[] paramTypes1 = new object[3];
			paramTypes0[0] = typeof(int);
			paramTypes0[1] = typeof(float);
			paramTypes0[2] = typeof(float);
			paramTypes1[0] = dimension;
			paramTypes1[1] = min;
			paramTypes1[2] = max;
			m_privateObject.Invoke("SetFloatRange", paramTypes0, paramTypes1);
		}
		[Shadowing("SetFloatRange@3")]
		public  void SetFloatRange(char dimension, float min, float max) {
			Type[] paramTypes0 = new Type[3];
			object[] paramTypes1 = new object[3];
			paramTypes0[0] = typeof(char);
			paramTypes0[1] = typeof(float);
			paramTypes0[2] = typeof(float);
			paramTypes1[0] = dimension;
			paramTypes1[1] = min;
			paramTypes1[2] = max;
			m_privateObject.Invoke("SetFloatRange", paramTypes0, paramTypes1);
		}
		[Shadowing("GetStepSize@1")]
		public  float GetStepSize(int dimension) {
			Type[] paramTypes0 = new Type[1];
			object[] paramTypes1 = new object[1];
			paramTypes0[0] = typeof(int);
			paramTypes1[0] = dimension;
			// Only an int dimension is offered, and the cast requires the private method to return
			// a float.
			return (float) m_privateObject.Invoke("GetStepSize", paramTypes0, paramTypes1);
		}

		#endregion
		#region Shadow Indexers
		[Shadowing("Item")]
		public int this[EldaVan.SliceDimension_Accessor sliceDimension] {
			[Shadowing("get_Item@1")]
			get {
				Type[] paramTypes0 = new Type[1];
				object[] paramTypes1 = new object[1];
				// The type array names the real SliceDimension type and the argument is the
				// shadow's Target, so Invoke reaches the private indexer taking a SliceDimension,
				// not the int one below; a null sliceDimension passes null.
				paramTypes0[0] = typeof(EldaVan.SliceDimension);
				paramTypes1[0] = ( sliceDimension == null ) ? null : ( (sliceDimension as BaseShadow) == null ) ? sliceDimension : ( (sliceDimension as BaseShadow).Target );
				return (int)m_privateObject.Invoke("get_Item", paramTypes0, paramTypes1);
			}
		}
		[Shadowing("Item")]
		public int this[int index] {
			[Shadowing("get_Item@1")]
			get {
				Type[] paramTypes0 = new Type[1];
				object[] paramTypes1 = new object[1];
				// Naming int here steers Invoke to the int overload of get_Item.
				paramTypes0[0] = typeof(int);
				paramTypes1[0] = index;
				return (int)m_privateObject.Invoke("get_Item", paramTypes0, paramTypes1);
			}
		}

		#endregion
		#region Shadow Fields
		/// <summary>
		/// Read-only in the shadow: as in FloatRanges, each read builds a new array of shadows, and
		/// nothing writes the field back.
		/// </summary>
		[Shadowing("_floatRanges")]
		public  Range_Accessor[] _floatRanges {
			get {
				object result = m_privateObject.GetField("_floatRanges");
				if( result == null ) {
					return null;
				}
				Array resultArray = (Array) result;
				Type resultType = typeof(Range_Accessor[]);
				if( resultType != result.GetType() ) {
					resultArray = BaseShadow.TransferArray(resultArray, resultType, new ElementConverter(Range_Accessor.AttachShadow));
				}
				return (Range_Accessor[]) resultArray;
			}
		}

		/// <summary>
		/// Reads and writes the _kindE field itself, so a write here skips any logic in the private
		/// KindE setter.
		/// </summary>
		[Shadowing("_kindE")]
		public  EldaVan.KindExtent _kindE {
			get {
				return (EldaVan.KindExtent) m_privateObject.GetField("_kindE");
			}
			set {
				m_privateObject.SetField("_kindE", value);
			}
		}

		/// <summary>
		/// Read from the type without any instance, and the cast requires the static field to hold
		/// an int.
		/// </summary>
		[Shadowing("Three")]
		public static  int Three {
			get {
				return (int) m_privateType.GetStaticField("Three");
			}
		}

		#endregion
	}
}
