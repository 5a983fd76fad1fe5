/*
 * Gives test code reach into the private members of the database type and its nested types by
 * reflection, through the Visual Studio unit-testing PrivateObject and PrivateType helpers. Each
 * shadow class resolves its target type once, in a static constructor, from an assembly-qualified
 * name, and keeps it in a static field that AttachShadow and the static members use. Instance
 * members act on one live target object, so every read comes from that object and every write
 * changes it. A value whose type is itself private comes back wrapped in its own shadow and goes
 * in unwrapped to the Target it holds, so the shadows of the nested types can be handed to each
 * other.
 */
using GASS.CUDA;
using GASS.CUDA.Types;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using EldaVan;
using Cudafy;
using Cudafy.Host;
using Cudafy.Translator;
using System;
using System.Collections.Generic;
using EldaVan.Material;
using System.Reflection;

namespace EldaVan
{
	[Shadowing("EldaVan.AbsorptionDatabase")]
	public class AbsorptionDatabase_Accessor : BaseShadow {
		/// <summary>
		/// Shared by every instance. If the type name in the static constructor cannot be resolved,
		/// initialising this class throws, and none of its members can be used.
		/// </summary>
		protected static PrivateType m_privateType;
		#region Static Constructor
		static AbsorptionDatabase_Accessor() {
			m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AbsorptionDatabase");
		}
		#endregion
		#region Shadow Functions
		/// <summary>
		/// Takes a PrivateObject already bound to a target; AttachShadow builds that PrivateObject
		/// from a plain instance.
		/// </summary>
		public AbsorptionDatabase_Accessor(PrivateObject target) : base(target) {
		}
		public static PrivateType ShadowedType {
			get {
				return m_privateType;
			}
		}

		/// <summary>
		/// The target is wrapped by reference, so state changed through the returned shadow is the
		/// target's own. The target must be an instance of the shadowed type for later member
		/// lookups to succeed.
		/// </summary>
		public static AbsorptionDatabase_Accessor AttachShadow(object target) {
			return new AbsorptionDatabase_Accessor(new PrivateObject(target, m_privateType));
		}
		#endregion
		#region Shadow Properties
		[Shadowing("Database")]
		public List<AbsorptionDatabase_Accessor.DatabaseMaterialEntry> Database {
			[Shadowing("get_Database@0")]
			get {
				// Invoke picks the overload from the empty type array, here the one with no
				// parameters. The same pair of arrays, filled with parameter types and arguments,
				// is built before every call below.
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				object result = m_privateObject.Invoke("get_Database", paramTypes0, paramTypes1);
				// The list holds the real entries, so each is wrapped in its own shadow, into a new
				// list: adding to it or removing from it leaves the database's list as it is, while
				// an entry changed through its shadow is changed in the database. A null list stays
				// null.
				if( result == null ) {
					return null;
				}
				List<AbsorptionDatabase_Accessor.DatabaseMaterialEntry> shadows = new List<AbsorptionDatabase_Accessor.DatabaseMaterialEntry>();
				// The cast throws InvalidCastException if the private getter returns any other
				// kind of object.
				foreach( object entry in (List<AbsorptionDatabase.DatabaseMaterialEntry>) result ) {
					shadows.Add(AbsorptionDatabase_Accessor.DatabaseMaterialEntry.AttachShadow(entry));
				}
				return shadows;
			}
			[Shadowing("set_Database@1")]
			set {
				Type[] paramTypes0 = new Type[1];
				object[] paramTypes1 = new object[1];
				// The parameter type is the real list type, not the shadow list, so Invoke matches
				// the private setter's signature.
				paramTypes0[0] = typeof(List<AbsorptionDatabase.DatabaseMaterialEntry>);
				// Each shadow is unwrapped to its Target, into a new list of the real entries that
				// the private setter takes; null passes through as null.
				List<AbsorptionDatabase.DatabaseMaterialEntry> entries = null;
				if( value != null ) {
					entries = new List<AbsorptionDatabase.DatabaseMaterialEntry>();
					// Every element must be non-null; a null one throws NullReferenceException
					// when its Target is read.
					foreach( AbsorptionDatabase_Accessor.DatabaseMaterialEntry shadow in value ) {
						entries.Add((AbsorptionDatabase.DatabaseMaterialEntry) shadow.Target);
					}
				}
				paramTypes1[0] = entries;
				m_privateObject.Invoke("set_Database", paramTypes0, paramTypes1);
			}
		}

		[Shadowing("NumberOfCoefficients")]
		public static  int NumberOfCoefficients {
			get {
				// The field is read without any instance, and the unboxing cast requires it to
				// hold an int.
				return (int) m_privateType.GetStaticField("NumberOfCoefficients");
			}
		}

		#endregion
		#region Shadow Types
		/// <summary>
		/// Shadow for the nested type carried by ReadState.WhichLine, exposing its value__ field
		/// and three static fields.
		/// </summary>
		[Shadowing("EldaVan.AbsorptionDatabase+EWhichLine")]
		public class EWhichLine : BaseShadow {
			protected static PrivateType m_privateType;
			#region Static Constructor
			static EWhichLine() {
				m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AbsorptionDatabase+EWhichLine");
			}
			#endregion
			#region Shadow Functions
			public EWhichLine(PrivateObject target) : base(target) {
			}
			/// <summary>
			/// Wraps a newly created instance of the shadowed type, built with no constructor
			/// arguments, rather than attaching to one that already exists.
			/// </summary>
			public EWhichLine()
				: base(new PrivateObject(m_privateType.ReferencedType, (object[])null)) {
			}
			public static PrivateType ShadowedType {
				get {
					return m_privateType;
				}
			}

			public static AbsorptionDatabase_Accessor.EWhichLine AttachShadow(object target) {
				return new EWhichLine(new PrivateObject(target, m_privateType));
			}
			#endregion
			#region Shadow Properties
			/// <summary>
			/// An enum keeps its underlying number in value__. The static reads below wrap a boxed
			/// value, so writing value__ through one of those shadows changes only that box.
			/// </summary>
			[Shadowing("value__")]
			public  int value__ {
				get {
					return (int)m_privateObject.GetField("value__");
				}
				set {
					m_privateObject.SetField("value__", value);
				}
			}

			[Shadowing("Default")]
			public static  AbsorptionDatabase_Accessor.EWhichLine Default {
				get {
					// Null is returned as null rather than wrapped. Otherwise each read builds a
					// new shadow, so two reads of the same field give distinct objects.
					object result = m_privateType.GetStaticField("Default");
					return ( result == null ) ? (AbsorptionDatabase_Accessor.EWhichLine) result : EWhichLine.AttachShadow(result);
				}
			}

			[Shadowing("DescriptionLineRead")]
			public static  AbsorptionDatabase_Accessor.EWhichLine DescriptionLineRead {
				get {
					object result = m_privateType.GetStaticField("DescriptionLineRead");
					return ( result == null ) ? (AbsorptionDatabase_Accessor.EWhichLine) result : EWhichLine.AttachShadow(result);
				}
			}

			[Shadowing("WaitingForBlankLine")]
			public static  AbsorptionDatabase_Accessor.EWhichLine WaitingForBlankLine {
				get {
					object result = m_privateType.GetStaticField("WaitingForBlankLine");
					return ( result == null ) ? (AbsorptionDatabase_Accessor.EWhichLine) result : EWhichLine.AttachShadow(result);
				}
			}

			#endregion
			#region Shadow Fields
			#endregion
		}
		/// <summary>
		/// Shadow for a nested type with three parameterless private methods, a bool property and a
		/// WhichLine property, all reached through Invoke on one wrapped instance. It has no
		/// parameterless constructor, so it can only be attached to an instance that already
		/// exists.
		/// </summary>
		[Shadowing("EldaVan.AbsorptionDatabase+ReadState")]
		public class ReadState : BaseShadow {
			protected static PrivateType m_privateType;
			#region Static Constructor
			static ReadState() {
				m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AbsorptionDatabase+ReadState");
			}
			#endregion
			#region Shadow Functions
			public ReadState(PrivateObject target) : base(target) {
			}
			public static PrivateType ShadowedType {
				get {
					return m_privateType;
				}
			}

			public static AbsorptionDatabase_Accessor.ReadState AttachShadow(object target) {
				return new ReadState(new PrivateObject(target, m_privateType));
			}
			[Shadowing("Jammed@0")]
			public  void Jammed() {
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				m_privateObject.Invoke("Jammed", paramTypes0, paramTypes1);
			}

			[Shadowing("Reset@0")]
			public  void Reset() {
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				m_privateObject.Invoke("Reset", paramTypes0, paramTypes1);
			}

			[Shadowing("Increment@0")]
			public  void Increment() {
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				m_privateObject.Invoke("Increment", paramTypes0, paramTypes1);
			}
			#endregion
			#region Shadow Properties
			[Shadowing("EntryFailed_NeedsReset")]
			public  bool EntryFailed_NeedsReset {
				[Shadowing("get_EntryFailed_NeedsReset@0")]
				get {
					Type[] paramTypes0 = new Type[0];
					object[] paramTypes1 = new object[0];
					return (bool) m_privateObject.Invoke("get_EntryFailed_NeedsReset", paramTypes0, paramTypes1);
				}
				[Shadowing("set_EntryFailed_NeedsReset@1")]
				set {
					Type[] paramTypes0 = new Type[1];
					object[] paramTypes1 = new object[1];
					// The type array names bool so that Invoke matches the private setter; the
					// value is boxed into the argument array.
					paramTypes0[0] = typeof(bool);
					paramTypes1[0] = value;
					m_privateObject.Invoke("set_EntryFailed_NeedsReset", paramTypes0, paramTypes1);
				}
			}

			[Shadowing("WhichLine")]
			public  AbsorptionDatabase_Accessor.EWhichLine WhichLine {
				[Shadowing("get_WhichLine@0")]
				get {
					Type[] paramTypes0 = new Type[0];
					object[] paramTypes1 = new object[0];
					object result = m_privateObject.Invoke("get_WhichLine", paramTypes0, paramTypes1);
					// A non-null result is wrapped in a fresh shadow on every call. Comparing two
					// reads by reference therefore gives false even when both hold the same value;
					// compare value__ instead.
					return ( result == null ) ? (AbsorptionDatabase_Accessor.EWhichLine) result : (AbsorptionDatabase_Accessor.EWhichLine)AbsorptionDatabase_Accessor.EWhichLine.AttachShadow(result);
				}
				[Shadowing("set_WhichLine@1")]
				set {
					Type[] paramTypes0 = new Type[1];
					object[] paramTypes1 = new object[1];
					// The type array names the real nested type, and the argument is the Target
					// taken from the shadow, so the private setter receives an object of its own
					// type; null is passed through as null.
					paramTypes0[0] = typeof(AbsorptionDatabase.EWhichLine);
					paramTypes1[0] = ( value == null ) ? null : ( (value as BaseShadow) == null ) ? value : ( (value as BaseShadow).Target );
					m_privateObject.Invoke("set_WhichLine", paramTypes0, paramTypes1);
				}
			}

			#endregion
			#region Shadow Fields
			#endregion
		}
		/// <summary>
		/// Shadow over one database entry; the Database property wraps each element of the private
		/// list in one of these. Its properties go through the private getters and setters, while
		/// the shadow fields at the end read and write fields directly, skipping any logic in those
		/// accessors.
		/// </summary>
		[Shadowing("EldaVan.AbsorptionDatabase+DatabaseMaterialEntry")]
		public class DatabaseMaterialEntry : BaseShadow {
			protected static PrivateType m_privateType;
			#region Static Constructor
			static DatabaseMaterialEntry() {
				m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AbsorptionDatabase+DatabaseMaterialEntry");
			}
			#endregion
			#region Shadow Functions
			public DatabaseMaterialEntry(PrivateObject target) : base(target) {
			}
			public static PrivateType ShadowedType {
				get {
					return m_privateType;
				}
			}

			public static AbsorptionDatabase_Accessor.DatabaseMaterialEntry AttachShadow(object target) {
				return new DatabaseMaterialEntry(new PrivateObject(target, m_privateType));
			}
			[Shadowing("ToArray@0")]
			public  object[] ToArray() {
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				return (object[]) m_privateObject.Invoke("ToArray", paramTypes0, paramTypes1);
			}
			#endregion
			#region Shadow Properties
			[Shadowing("AbsorberTypeString")]
			public  string AbsorberTypeString {
				[Shadowing("get_AbsorberTypeString@0")]
				get {
					Type[] paramTypes0 = new Type[0];
					object[] paramTypes1 = new object[0];
					return (string) m_privateObject.Invoke("get_AbsorberTypeString", paramTypes0, paramTypes1);
				}
			}

			[Shadowing("CoefficientsString")]
			public  string CoefficientsString {
				[Shadowing("get_CoefficientsString@0")]
				get {
					Type[] paramTypes0 = new Type[0];
					object[] paramTypes1 = new object[0];
					return (string) m_privateObject.Invoke("get_CoefficientsString", paramTypes0, paramTypes1);
				}
			}
			/// <summary>
			/// Static, so it goes through InvokeStatic on the type and needs no entry instance; the
			/// result is cast to a jagged array.
			/// </summary>
			[Shadowing("NamesTypesArray@0")]
			public static  object[][] NamesTypesArray() {
				Type[] paramTypes0 = new Type[0];
				object[] paramTypes1 = new object[0];
				return (object[][]) m_privateType.InvokeStatic("NamesTypesArray", paramTypes0, paramTypes1);
			}

			[Shadowing("Number")]
			public  int Number {
				[Shadowing("get_Number@0")]
				get {
					Type[] paramTypes0 = new Type[0];
					object[] paramTypes1 = new object[0];
					return (int) m_privateObject.Invoke("get_Number", paramTypes0, paramTypes1);
				}
				[Shadowing("set_Number@1")]
				set {
					Type[] paramTypes0 = new Type[1];
					object[] paramTypes1 = new object[1];
					paramTypes0[0] = typeof(int);
					paramTypes1[0] = value;
					m_privateObject.Invoke("set_Number", paramTypes0, paramTypes1);
				}
			}

			[Shadowing("Description")]
			public  string Description {
				[Shadowing("get_Description@0")]
				get {
					Type[] paramTypes0 = new Type[0];
					object[] paramTypes1 = new object[0];
					return (string) m_privateObject.Invoke("get_Description", paramTypes0, paramTypes1);
				}
				[Shadowing("set_Description@1")]
				set {
					Type[] paramTypes0 = new Type[1];
					object[] paramTypes1 = new object[1];
					paramTypes0[0] = typeof(string);
					paramTypes1[0] = value;
					m_privateObject.Invoke("set_Description", paramTypes0, paramTypes1);
				}
			}

			[Shadowing("Coefficients")]
			public  float[] Coefficients {
				[Shadowing("get_Coefficients@0")]
				get {
					Type[] paramTypes0 = new Type[0];
					object[] paramTypes1 = new object[0];
					return (float[]) m_privateObject.Invoke("get_Coefficients", paramTypes0, paramTypes1);
				}
				[Shadowing("set_Coefficients@1")]
				set {
					Type[] paramTypes0 = new Type[1];
					object[] paramTypes1 = new object[1];
					paramTypes0[0] = typeof(float[]);
					paramTypes1[0] = value;
					m_privateObject.Invoke("set_Coefficients", paramTypes0, paramTypes1);
				}
			}

			#endregion
			#region Shadow Fields
			/// <summary>
			/// The getter wraps the value with the other shadow class's AttachShadow, and the
			/// setter sends that shadow's Target back, so values move between the two shadow
			/// classes without conversion.
			/// </summary>
			[Shadowing("AbsorberType")]
			public RindelImpedanceEstimation_Accessor.AbsorberType AbsorberType {
				get {
					object result = m_privateObject.GetField("AbsorberType");
					return ( result == null ) ? (RindelImpedanceEstimation_Accessor.AbsorberType) result : RindelImpedanceEstimation_Accessor.AbsorberType.AttachShadow(result);
				}
				set {
					m_privateObject.SetField("AbsorberType", ( value == null ) ? null : ( (value as BaseShadow) == null ) ? value : ( (value as BaseShadow).Target ));
				}
			}

			/// <summary>
			/// R, m and d are each read and written as fields with GetField and SetField, and each
			/// unboxing cast requires the field to hold a float.
			/// </summary>
			[Shadowing("R")]
			public float R{
				get {
					return ( float )m_privateObject.GetField("R");
				}
				set {
					m_privateObject.SetField("R", value);
				}
			}

			[Shadowing("m")]
			public float m{
				get {
					return ( float )m_privateObject.GetField("m");
				}
				set {
					m_privateObject.SetField("m", value);
				}
			}

			[Shadowing("d")]
			public float d{
				get {
					return ( float )m_privateObject.GetField("d");
				}
				set {
					m_privateObject.SetField("d", value);
				}
			}


			#endregion
		}

		#endregion
	}
}
