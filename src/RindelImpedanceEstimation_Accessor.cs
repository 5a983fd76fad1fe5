/*
 * Lets tests reach the non-public members of an impedance-estimation type and its nested types
 * through MSTest's PrivateObject and PrivateType reflection helpers. Each shadow class resolves
 * its target type once, in its static constructor, and keeps it in m_privateType. Instance
 * wrappers use the PrivateObject held in the inherited m_privateObject. Each call fills parallel
 * arrays of parameter types and argument values, swaps any shadow argument for its Target, and
 * forwards by member name; a result is unboxed with a cast or wrapped again with AttachShadow.
 * Instance members work only on a shadow built around a real object.
 */
namespace EldaVan
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// Accesses a shadowed object from a different name.
    /// </summary>
    [Shadowing("EldaVan.RindelImpedanceEstimation")]
    public class RindelImpedanceEstimation_Accessor : BaseShadow
    {
        /// <summary>
        /// Wraps the private type.
        /// </summary>
        protected static PrivateType m_privateType;

#pragma warning disable 0169
        /// <summary>
        /// Initializes the <see cref="RindelImpedanceEstimation_Accessor"/> class.
        /// </summary>
        static RindelImpedanceEstimation_Accessor()
        {
            // Resolves the target by assembly name and full type name the first time the class is
            // touched. If this throws, the failure surfaces as a type initialization error, and by
            // C# rules every later use of this accessor class fails the same way.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.RindelImpedanceEstimation");
        }
#pragma warning restore 0169

        /// <summary>
        /// Initializes a new instance of the <see cref="RindelImpedanceEstimation_Accessor"/> class.
        /// </summary>
        /// <param name="shadowObject">The target object.</param>
        public RindelImpedanceEstimation_Accessor(PrivateObject shadowObject) : base(shadowObject) {}

        /// <summary>
        /// Gets the wrapped private type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                // Returns the one cached PrivateType that all instances share, so a test can call
                // InvokeStatic or GetStaticField on members this accessor does not wrap.
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches a shadow to the object so the object is accessible as a shadowed type.
        /// </summary>
        /// <param name="shadowedObject">The object to be shadowed.</param>
        /// <returns>
        /// The instance of the shadow.
        /// </returns>
        public static RindelImpedanceEstimation_Accessor AttachShadow(object shadowedObject)
        {
            // Pairs the given object with the cached shadowed type rather than looking up its
            // runtime type, so member lookups use the shadowed type. Callers in this file test for
            // null first and return null themselves rather than call this with null.
            return new RindelImpedanceEstimation_Accessor(new PrivateObject(shadowedObject, m_privateType));
        }

        /// <summary>
        /// The number after @ in each Shadowing name here equals the parameter count of the member
        /// it maps to; this one takes one argument.
        /// </summary>
        [Shadowing("FrequencyBandFrequencyValue@1")]
        public float FrequencyBandFrequencyValue(FrequencyBand band)
        {
            // Reflection picks the overload from this type array, so its entries must name the
            // shadowed type's own parameter types, not the accessor's shadow classes. Using the
            // shadow type would find no matching method.
            Type[] inParamTypes = new Type[1];
            object[] inParams = new object[1];
            inParamTypes[0] = typeof(global::EldaVan.RindelImpedanceEstimation.FrequencyBand);
            // A shadow argument is replaced by its Target so the callee receives the real enum
            // value. A null band is not a BaseShadow, so null is forwarded as is.
            inParams[0] = band is BaseShadow ? ((BaseShadow)(object)band).Target : band;
            // Runs as an instance call on the object this shadow wraps. The boxed result is cast
            // straight to float, so any other return type would raise an InvalidCastException at
            // this point.
            return (float)this.m_privateObject.Invoke("FrequencyBandFrequencyValue", inParamTypes, inParams);
        }

        /// <summary>
        /// Two static overloads share this Shadowing name. Only the inParamTypes arrays tell
        /// reflection which one to run: BandCoefficients here and float[] in the next method.
        /// </summary>
        [Shadowing("GuessAbsorberType@1")]
        public static global::EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType GuessAbsorberType(BandCoefficients bandCoefficients)
        {
            Type[] inParamTypes = new Type[1];
            object[] inParams = new object[1];
            inParamTypes[0] = typeof(global::EldaVan.RindelImpedanceEstimation.BandCoefficients);
            inParams[0] = bandCoefficients is BaseShadow ? ((BaseShadow)(object)bandCoefficients).Target : bandCoefficients;
            // Static members go through m_privateType.InvokeStatic and need no wrapped instance,
            // so this works without attaching a shadow first.
            object retobj = (object)m_privateType.InvokeStatic("GuessAbsorberType", inParamTypes, inParams);
            // A non-null result is wrapped in the nested AbsorberType shadow. Tests can then
            // compare its value__ with that of Porous, Membrane or Resonator.
            return retobj == null ? null : global::EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType.AttachShadow(retobj);
        }

        [Shadowing("GuessAbsorberType@1")]
        public static global::EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType GuessAbsorberType(float[] absorptionCoefficients)
        {
            Type[] inParamTypes = new Type[1];
            object[] inParams = new object[1];
            inParamTypes[0] = typeof(float[]);
            // An array is neither a shadow nor a value type, so the caller's own array reference
            // is passed. Any change the callee makes to its elements is visible to the test
            // afterwards.
            inParams[0] = absorptionCoefficients;
            object retobj = (object)m_privateType.InvokeStatic("GuessAbsorberType", inParamTypes, inParams);
            return retobj == null ? null : global::EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType.AttachShadow(retobj);
        }

        [Shadowing("EstimateImaginaryTerms@0")]
        public void EstimateImaginaryTerms()
        {
            // Empty arrays, not null, describe the parameterless overload.
            Type[] inParamTypes = new Type[0];
            object[] inParams = new object[0];
            // Nothing comes back from this call. A test has to read members of the same wrapped
            // object afterwards to check its outcome.
            this.m_privateObject.Invoke("EstimateImaginaryTerms", inParamTypes, inParams);
        }

        [Shadowing("EstimateD@1")]
        public float EstimateD(float speedOfSound)
        {
            Type[] inParamTypes = new Type[1];
            object[] inParams = new object[1];
            inParamTypes[0] = typeof(float);
            // The float is boxed into the argument array. The float entry in inParamTypes must
            // match the declared parameter type for the lookup to succeed.
            inParams[0] = (object)speedOfSound;
            // The boxed return value is unboxed to float, the same way as in
            // FrequencyBandFrequencyValue.
            return (float)this.m_privateObject.Invoke("EstimateD", inParamTypes, inParams);
        }

        [Shadowing("EstimateM@0")]
        public float EstimateM()
        {
            Type[] inParamTypes = new Type[0];
            object[] inParams = new object[0];
            // Takes no arguments and unboxes the float result from the wrapped instance.
            return (float)this.m_privateObject.Invoke("EstimateM", inParamTypes, inParams);
        }

        /// <summary>
        /// Goes through the property's get_ and set_ accessor methods rather than a backing field,
        /// so any code in those accessors runs on each read and write.
        /// </summary>
        [Shadowing("EstimatedResistanceTerm")]
        public float EstimatedResistanceTerm
        {
            [Shadowing("get_EstimatedResistanceTerm@0")]
            get
            {
                Type[] inParamTypes = new Type[0];
                object[] inParams = new object[0];
                // The unbox to float requires the getter to return exactly a float.
                return (float)this.m_privateObject.Invoke("get_EstimatedResistanceTerm", inParamTypes, inParams);
            }

            [Shadowing("set_EstimatedResistanceTerm@1")]
            set
            {
                Type[] inParamTypes = new Type[1];
                object[] inParams = new object[1];
                inParamTypes[0] = typeof(float);
                // The float is boxed into the single argument slot the setter method expects.
                inParams[0] = value;
                this.m_privateObject.Invoke("set_EstimatedResistanceTerm", inParamTypes, inParams);
            }
        }

        /// <summary>
        /// Like the property above, this runs the real accessor methods. The getter's own behaviour
        /// decides whether a copy or a stored array comes back.
        /// </summary>
        [Shadowing("EstimatedImaginaryTermsArray")]
        public float[] EstimatedImaginaryTermsArray
        {
            [Shadowing("get_EstimatedImaginaryTermsArray@0")]
            get
            {
                Type[] inParamTypes = new Type[0];
                object[] inParams = new object[0];
                // No copy is made on this side. Writing into the returned array changes whatever
                // array the getter produced.
                return (float[])this.m_privateObject.Invoke("get_EstimatedImaginaryTermsArray", inParamTypes, inParams);
            }

            [Shadowing("set_EstimatedImaginaryTermsArray@1")]
            set
            {
                Type[] inParamTypes = new Type[1];
                object[] inParams = new object[1];
                inParamTypes[0] = typeof(float[]);
                inParams[0] = value;
                // The array reference itself is handed to the setter, so later edits the test
                // makes to that array may be seen by the wrapped object.
                this.m_privateObject.Invoke("set_EstimatedImaginaryTermsArray", inParamTypes, inParams);
            }
        }

        /// <summary>
        /// Reads a private field by name with GetField, so no accessor code runs. There is no
        /// setter, so tests cannot replace this field through the shadow.
        /// </summary>
        [Shadowing("_absorberType")]
        public global::EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType _absorberType
        {
            get
            {
                // AbsorberType has a value__ field, which makes it an enum, so GetField returns a
                // fresh box. The shadow built from it is detached: setting its value__ changes
                // that box, not the field on the wrapped object.
                object retobj = (object)this.m_privateObject.GetField("_absorberType");
                return retobj == null ? null : global::EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType.AttachShadow(retobj);
            }
        }

        [Shadowing("_absorptionCoefficients")]
        public float[] _absorptionCoefficients
        {
            get
            {
                // Arrays are references, so this is the object's own array. Changing an element
                // here changes the wrapped object's stored coefficients.
                object retobj = this.m_privateObject.GetField("_absorptionCoefficients");
                return (float[])retobj;
            }
        }

        [Shadowing("_acousticImpedance")]
        public float _acousticImpedance
        {
            get
            {
                // Unboxed directly; a field of any other type would raise an InvalidCastException
                // on this cast.
                return (float)this.m_privateObject.GetField("_acousticImpedance");
            }
        }

        [Shadowing("_bandCoefficients")]
        public global::EldaVan.RindelImpedanceEstimation_Accessor.BandCoefficients _bandCoefficients
        {
            get
            {
                // A null field stays null instead of being wrapped. Otherwise the value is exposed
                // through the BandCoefficients shadow, whose indexer and Alpha members reach its
                // data.
                object retobj = (object)this.m_privateObject.GetField("_bandCoefficients");
                return retobj == null ? null : global::EldaVan.RindelImpedanceEstimation_Accessor.BandCoefficients.AttachShadow(retobj);
            }
        }

        [Shadowing("_whatBandToUse")]
        public global::EldaVan.RindelImpedanceEstimation_Accessor.FrequencyBand _whatBandToUse
        {
            get
            {
                // The stored band is boxed and wrapped, so only its value__ tells which band
                // member it holds.
                object retobj = (object)this.m_privateObject.GetField("_whatBandToUse");
                return retobj == null ? null : global::EldaVan.RindelImpedanceEstimation_Accessor.FrequencyBand.AttachShadow(retobj);
            }
        }

        /// <summary>
        /// Static lookup from an absorber kind to a band. It needs no instance, and its argument is
        /// unwrapped the same way as elsewhere.
        /// </summary>
        [Shadowing("WhatBandToUse@1")]
        public static global::EldaVan.RindelImpedanceEstimation_Accessor.FrequencyBand WhatBandToUse(AbsorberType absorberType)
        {
            Type[] inParamTypes = new Type[1];
            object[] inParams = new object[1];
            inParamTypes[0] = typeof(global::EldaVan.RindelImpedanceEstimation.AbsorberType);
            inParams[0] = absorberType is BaseShadow ? ((BaseShadow)(object)absorberType).Target : absorberType;
            // InvokeStatic finds the method by name plus the single AbsorberType parameter type
            // set above.
            object retobj = (object)m_privateType.InvokeStatic("WhatBandToUse", inParamTypes, inParams);
            // Null stays null; otherwise the boxed band is wrapped so the test can check its
            // value__.
            return retobj == null ? null : global::EldaVan.RindelImpedanceEstimation_Accessor.FrequencyBand.AttachShadow(retobj);
        }

        [Shadowing("EstimateResistanceTerm@0")]
        public float EstimateResistanceTerm()
        {
            Type[] inParamTypes = new Type[0];
            object[] inParams = new object[0];
            // This is distinct from the EstimatedResistanceTerm property above. It invokes the
            // method EstimateResistanceTerm and returns its float result, while the property runs
            // the get_ and set_ accessors.
            return (float)this.m_privateObject.Invoke("EstimateResistanceTerm", inParamTypes, inParams);
        }

        /// <summary>
        /// The first parameter is named omega but typed as the FrequencyBand shadow. The type array
        /// must keep the order FrequencyBand, float, float for reflection to find the method.
        /// </summary>
        [Shadowing("G@3")]
        public static float G(FrequencyBand omega, float alphaS, float acousticImpedance)
        {
            Type[] inParamTypes = new Type[3];
            object[] inParams = new object[3];
            inParamTypes[0] = typeof(global::EldaVan.RindelImpedanceEstimation.FrequencyBand);
            inParamTypes[1] = typeof(float);
            inParamTypes[2] = typeof(float);
            // Only the band can be a shadow; the two floats are boxed as they are.
            inParams[0] = omega is BaseShadow ? ((BaseShadow)(object)omega).Target : omega;
            inParams[1] = (object)alphaS;
            inParams[2] = (object)acousticImpedance;
            // Static call, so no wrapped instance is needed; the float result is unboxed directly.
            return (float)m_privateType.InvokeStatic("G", inParamTypes, inParams);
        }

        /// <summary>
        /// Of the field shadows in this class, this is the only one with a setter as well as a
        /// getter.
        /// </summary>
        [Shadowing("_imaginaryTerms")]
        public global::EldaVan.RindelImpedanceEstimation_Accessor.BandCoefficients _imaginaryTerms
        {
            get
            {
                object retobj = (object)this.m_privateObject.GetField("_imaginaryTerms");
                // Null stays null; otherwise the field's value is exposed through the
                // BandCoefficients shadow.
                return retobj == null ? null : global::EldaVan.RindelImpedanceEstimation_Accessor.BandCoefficients.AttachShadow(retobj);
            }

            set
            {
                // A shadow is unwrapped to its Target before SetField, so the field receives the
                // real object rather than the wrapper. A null value is written as null.
                this.m_privateObject.SetField("_imaginaryTerms", value is BaseShadow ? ((BaseShadow)value).Target : value);
            }
        }

        /// <summary>
        /// Accesses a shadowed object from a different name.
        /// </summary>
        [Shadowing("EldaVan.RindelImpedanceEstimation+AbsorberType")]
        public class AbsorberType : BaseShadow
        {
            /// <summary>
            /// Wraps the private type.
            /// </summary>
            protected static PrivateType m_privateType;

#pragma warning disable 0169
            /// <summary>
            /// Initializes the <see cref="AbsorberType"/> class.
            /// </summary>
            static AbsorberType()
            {
                // The plus sign is reflection's separator for a nested type, so this resolves
                // AbsorberType declared inside the shadowed estimation type.
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.RindelImpedanceEstimation+AbsorberType");
            }
#pragma warning restore 0169

            /// <summary>
            /// Initializes a new instance of the <see cref="AbsorberType"/> class.
            /// </summary>
            /// <param name="shadowObject">The target object.</param>
            public AbsorberType(PrivateObject shadowObject) : base(shadowObject) {}

            /// <summary>
            /// Initializes a new instance of the <see cref="AbsorberType"/> class.
            /// </summary>
            public AbsorberType() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null)) {}

            /// <summary>
            /// Gets the wrapped private type.
            /// </summary>
            public static PrivateType ShadowedType
            {
                get
                {
                    // Shared by every AbsorberType shadow; it also backs the static Porous,
                    // Membrane and Resonator lookups below.
                    return m_privateType;
                }
            }

            /// <summary>
            /// Attaches a shadow to the object so the object is accessible as a shadowed type.
            /// </summary>
            /// <param name="shadowedObject">The object to be shadowed.</param>
            /// <returns>
            /// The instance of the shadow.
            /// </returns>
            public static RindelImpedanceEstimation_Accessor.AbsorberType AttachShadow(object shadowedObject)
            {
                // Each call builds a new shadow object, even when the same value is wrapped twice.
                return new RindelImpedanceEstimation_Accessor.AbsorberType(new PrivateObject(shadowedObject, m_privateType));
            }

            /// <summary>
            /// value__ is the runtime's name for an enum's underlying integer field, so this reads
            /// or writes the raw number behind the wrapped value. The setter changes only the boxed
            /// value this shadow holds.
            /// </summary>
            [Shadowing("value__")]
            public int value__
            {
                get
                {
                    return (int)this.m_privateObject.GetField("value__");
                }

                set
                {
                    this.m_privateObject.SetField("value__", value);
                }
            }

            [Shadowing("Porous")]
            public static global::EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType Porous
            {
                get
                {
                    // GetStaticField returns a boxed copy of the enum member, and each read builds
                    // a new shadow. Comparing value__ numbers is the reliable way to tell which
                    // member a result holds.
                    object retobj = (object)m_privateType.GetStaticField("Porous");
                    return retobj == null ? null : AttachShadow(retobj);
                }
            }

            [Shadowing("Membrane")]
            public static global::EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType Membrane
            {
                get
                {
                    // Same pattern as Porous: a fresh boxed value and a fresh shadow on each read.
                    object retobj = (object)m_privateType.GetStaticField("Membrane");
                    return retobj == null ? null : AttachShadow(retobj);
                }
            }

            [Shadowing("Resonator")]
            public static global::EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType Resonator
            {
                get
                {
                    // Same pattern as Porous and Membrane.
                    object retobj = (object)m_privateType.GetStaticField("Resonator");
                    return retobj == null ? null : AttachShadow(retobj);
                }
            }
        }

        /// <summary>
        /// Accesses a shadowed object from a different name.
        /// </summary>
        [Shadowing("EldaVan.RindelImpedanceEstimation+BandCoefficients")]
        public class BandCoefficients : BaseShadow
        {
            /// <summary>
            /// Wraps the private type.
            /// </summary>
            protected static PrivateType m_privateType;

#pragma warning disable 0169
            /// <summary>
            /// Initializes the <see cref="BandCoefficients"/> class.
            /// </summary>
            static BandCoefficients()
            {
                // Resolves the nested BandCoefficients type. It has no parameterless constructor
                // in this accessor, so shadows come from AttachShadow or from a PrivateObject.
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.RindelImpedanceEstimation+BandCoefficients");
            }
#pragma warning restore 0169

            /// <summary>
            /// Initializes a new instance of the <see cref="BandCoefficients"/> class.
            /// </summary>
            /// <param name="shadowObject">The target object.</param>
            public BandCoefficients(PrivateObject shadowObject) : base(shadowObject) {}

            /// <summary>
            /// Gets the wrapped private type.
            /// </summary>
            public static PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }

            /// <summary>
            /// Attaches a shadow to the object so the object is accessible as a shadowed type.
            /// </summary>
            /// <param name="shadowedObject">The object to be shadowed.</param>
            /// <returns>
            /// The instance of the shadow.
            /// </returns>
            public static RindelImpedanceEstimation_Accessor.BandCoefficients AttachShadow(object shadowedObject)
            {
                // Wraps an existing instance, such as one read from the _bandCoefficients or
                // _imaginaryTerms fields.
                return new RindelImpedanceEstimation_Accessor.BandCoefficients(new PrivateObject(shadowedObject, m_privateType));
            }

            /// <summary>
            /// Runs the get_Maximum accessor of the wrapped object. There is no setter here, so
            /// tests can observe this value but not assign it.
            /// </summary>
            [Shadowing("Maximum")]
            public float Maximum
            {
                [Shadowing("get_Maximum@0")]
                get
                {
                    Type[] inParamTypes = new Type[0];
                    object[] inParams = new object[0];
                    return (float)this.m_privateObject.Invoke("get_Maximum", inParamTypes, inParams);
                }
            }

            /// <summary>
            /// The four Alpha members are plain fields accessed by name, so writes go straight into
            /// the wrapped object's field with no accessor code in between.
            /// </summary>
            [Shadowing("Alpha1000HzBand")]
            public float Alpha1000HzBand
            {
                get
                {
                    return (float)this.m_privateObject.GetField("Alpha1000HzBand");
                }

                set
                {
                    // The float is boxed and stored with SetField. The field's type must be float,
                    // or reflection rejects the value.
                    this.m_privateObject.SetField("Alpha1000HzBand", value);
                }
            }

            [Shadowing("Alpha125HzBand")]
            public float Alpha125HzBand
            {
                get
                {
                    // Same GetField unbox pattern as Alpha1000HzBand.
                    return (float)this.m_privateObject.GetField("Alpha125HzBand");
                }

                set
                {
                    this.m_privateObject.SetField("Alpha125HzBand", value);
                }
            }

            [Shadowing("Alpha250HzBand")]
            public float Alpha250HzBand
            {
                get
                {
                    // Same GetField unbox pattern as Alpha1000HzBand.
                    return (float)this.m_privateObject.GetField("Alpha250HzBand");
                }

                set
                {
                    this.m_privateObject.SetField("Alpha250HzBand", value);
                }
            }

            [Shadowing("Alpha500HzBand")]
            public float Alpha500HzBand
            {
                get
                {
                    // Same GetField unbox pattern as Alpha1000HzBand.
                    return (float)this.m_privateObject.GetField("Alpha500HzBand");
                }

                set
                {
                    this.m_privateObject.SetField("Alpha500HzBand", value);
                }
            }

            /// <summary>
            /// Read only, through get_BandOfMaximum. The boxed band that comes back is wrapped so
            /// the test can check its value__.
            /// </summary>
            [Shadowing("BandOfMaximum")]
            public global::EldaVan.RindelImpedanceEstimation_Accessor.FrequencyBand BandOfMaximum
            {
                [Shadowing("get_BandOfMaximum@0")]
                get
                {
                    Type[] inParamTypes = new Type[0];
                    object[] inParams = new object[0];
                    object retobj = (object)this.m_privateObject.Invoke("get_BandOfMaximum", inParamTypes, inParams);
                    return retobj == null ? null : global::EldaVan.RindelImpedanceEstimation_Accessor.FrequencyBand.AttachShadow(retobj);
                }
            }

            /// <summary>
            /// A C# indexer compiles to get_Item and set_Item methods, so the accessor invokes
            /// those by name with the band as the index.
            /// </summary>
            [Shadowing("Item")]
            public float this[global::EldaVan.RindelImpedanceEstimation_Accessor.FrequencyBand band]
            {
                [Shadowing("get_Item@1")]
                get
                {
                    Type[] inParamTypes = new Type[1];
                    object[] inParams = new object[1];
                    inParamTypes[0] = typeof(global::EldaVan.RindelImpedanceEstimation.FrequencyBand);
                    // The band shadow is unwrapped to the real enum value, as the real indexer
                    // expects.
                    inParams[0] = band is BaseShadow ? ((BaseShadow)(object)band).Target : band;
                    return (float)this.m_privateObject.Invoke("get_Item", inParamTypes, inParams);
                }

                [Shadowing("set_Item@2")]
                set
                {
                    // set_Item takes the index first and the value second. That is why slot 0
                    // holds the band and slot 1 holds the float in both arrays.
                    Type[] inParamTypes = new Type[2];
                    object[] inParams = new object[2];
                    inParamTypes[0] = typeof(global::EldaVan.RindelImpedanceEstimation.FrequencyBand);
                    inParamTypes[1] = typeof(float);
                    inParams[0] = band is BaseShadow ? ((BaseShadow)(object)band).Target : band;
                    inParams[1] = value;
                    this.m_privateObject.Invoke("set_Item", inParamTypes, inParams);
                }
            }

            /// <summary>
            /// Returns whatever array the wrapped ToArray builds. Its length and band order are
            /// decided by that type, not here.
            /// </summary>
            [Shadowing("ToArray@0")]
            public float[] ToArray()
            {
                Type[] inParamTypes = new Type[0];
                object[] inParams = new object[0];
                return (float[])this.m_privateObject.Invoke("ToArray", inParamTypes, inParams);
            }
        }

        /// <summary>
        /// Accesses a shadowed object from a different name.
        /// </summary>
        [Shadowing("EldaVan.RindelImpedanceEstimation+FrequencyBand")]
        public class FrequencyBand : BaseShadow
        {
            /// <summary>
            /// Wraps the private type.
            /// </summary>
            protected static PrivateType m_privateType;

#pragma warning disable 0169
            /// <summary>
            /// Initializes the <see cref="FrequencyBand"/> class.
            /// </summary>
            static FrequencyBand()
            {
                // Resolves the nested FrequencyBand enum type.
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.RindelImpedanceEstimation+FrequencyBand");
            }
#pragma warning restore 0169

            /// <summary>
            /// Initializes a new instance of the <see cref="FrequencyBand"/> class.
            /// </summary>
            /// <param name="shadowObject">The target object.</param>
            public FrequencyBand(PrivateObject shadowObject) : base(shadowObject) {}

            /// <summary>
            /// Initializes a new instance of the <see cref="FrequencyBand"/> class.
            /// </summary>
            public FrequencyBand() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null)) {}

            /// <summary>
            /// Gets the wrapped private type.
            /// </summary>
            public static PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }

            /// <summary>
            /// Attaches a shadow to the object so the object is accessible as a shadowed type.
            /// </summary>
            /// <param name="shadowedObject">The object to be shadowed.</param>
            /// <returns>
            /// The instance of the shadow.
            /// </returns>
            public static RindelImpedanceEstimation_Accessor.FrequencyBand AttachShadow(object shadowedObject)
            {
                // Wraps a boxed band value, such as one returned by BandOfMaximum or
                // WhatBandToUse.
                return new RindelImpedanceEstimation_Accessor.FrequencyBand(new PrivateObject(shadowedObject, m_privateType));
            }

            /// <summary>
            /// Reads or writes the underlying integer of the wrapped band. Changing it affects only
            /// this shadow's boxed copy.
            /// </summary>
            [Shadowing("value__")]
            public int value__
            {
                get
                {
                    return (int)this.m_privateObject.GetField("value__");
                }

                set
                {
                    this.m_privateObject.SetField("value__", value);
                }
            }

            [Shadowing("Band125Hz")]
            public static global::EldaVan.RindelImpedanceEstimation_Accessor.FrequencyBand Band125Hz
            {
                get
                {
                    // Each read fetches a boxed copy of the enum member and wraps it in a new
                    // shadow.
                    object retobj = (object)m_privateType.GetStaticField("Band125Hz");
                    return retobj == null ? null : AttachShadow(retobj);
                }
            }

            [Shadowing("Band250Hz")]
            public static global::EldaVan.RindelImpedanceEstimation_Accessor.FrequencyBand Band250Hz
            {
                get
                {
                    // Same pattern as Band125Hz.
                    object retobj = (object)m_privateType.GetStaticField("Band250Hz");
                    return retobj == null ? null : AttachShadow(retobj);
                }
            }

            [Shadowing("Band500Hz")]
            public static global::EldaVan.RindelImpedanceEstimation_Accessor.FrequencyBand Band500Hz
            {
                get
                {
                    // Same pattern as Band125Hz.
                    object retobj = (object)m_privateType.GetStaticField("Band500Hz");
                    return retobj == null ? null : AttachShadow(retobj);
                }
            }

            [Shadowing("Band1000Hz")]
            public static global::EldaVan.RindelImpedanceEstimation_Accessor.FrequencyBand Band1000Hz
            {
                get
                {
                    // Same pattern as Band125Hz.
                    object retobj = (object)m_privateType.GetStaticField("Band1000Hz");
                    return retobj == null ? null : AttachShadow(retobj);
                }
            }
        }

        /// <summary>
        /// Accesses a shadowed object from a different name.
        /// </summary>
        [Shadowing("EldaVan.RindelImpedanceEstimation+ResistanceTermSolutionType")]
        public class ResistanceTermSolutionType : BaseShadow
        {
            /// <summary>
            /// Wraps the private type.
            /// </summary>
            protected static PrivateType m_privateType;

#pragma warning disable 0169
            /// <summary>
            /// Initializes the <see cref="ResistanceTermSolutionType"/> class.
            /// </summary>
            static ResistanceTermSolutionType()
            {
                // Resolves the nested ResistanceTermSolutionType enum type.
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.RindelImpedanceEstimation+ResistanceTermSolutionType");
            }
#pragma warning restore 0169

            /// <summary>
            /// Initializes a new instance of the <see cref="ResistanceTermSolutionType"/> class.
            /// </summary>
            /// <param name="shadowObject">The target object.</param>
            public ResistanceTermSolutionType(PrivateObject shadowObject) : base(shadowObject) {}

            /// <summary>
            /// Initializes a new instance of the <see cref="ResistanceTermSolutionType"/> class.
            /// </summary>
            public ResistanceTermSolutionType() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null)) {}

            /// <summary>
            /// Gets the wrapped private type.
            /// </summary>
            public static PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }

            /// <summary>
            /// Attaches a shadow to the object so the object is accessible as a shadowed type.
            /// </summary>
            /// <param name="shadowedObject">The object to be shadowed.</param>
            /// <returns>
            /// The instance of the shadow.
            /// </returns>
            public static RindelImpedanceEstimation_Accessor.ResistanceTermSolutionType AttachShadow(object shadowedObject)
            {
                return new RindelImpedanceEstimation_Accessor.ResistanceTermSolutionType(new PrivateObject(shadowedObject, m_privateType));
            }

            /// <summary>
            /// Raw underlying integer of the wrapped value; a write changes only this shadow's
            /// boxed copy.
            /// </summary>
            [Shadowing("value__")]
            public int value__
            {
                get
                {
                    return (int)this.m_privateObject.GetField("value__");
                }

                set
                {
                    this.m_privateObject.SetField("value__", value);
                }
            }

            [Shadowing("Hard")]
            public static global::EldaVan.RindelImpedanceEstimation_Accessor.ResistanceTermSolutionType Hard
            {
                get
                {
                    // A boxed copy of the Hard member, wrapped in a new shadow on each read.
                    object retobj = (object)m_privateType.GetStaticField("Hard");
                    return retobj == null ? null : AttachShadow(retobj);
                }
            }

            [Shadowing("Soft")]
            public static global::EldaVan.RindelImpedanceEstimation_Accessor.ResistanceTermSolutionType Soft
            {
                get
                {
                    // A boxed copy of the Soft member, wrapped in a new shadow on each read.
                    object retobj = (object)m_privateType.GetStaticField("Soft");
                    return retobj == null ? null : AttachShadow(retobj);
                }
            }
        }

        /// <summary>
        /// Accesses a shadowed object from a different name.
        /// </summary>
        [Shadowing("EldaVan.RindelImpedanceEstimation+ZfStar")]
        public class ZfStar : BaseShadow
        {
            /// <summary>
            /// Wraps the private type.
            /// </summary>
            protected static PrivateType m_privateType;

#pragma warning disable 0169
            /// <summary>
            /// Initializes the <see cref="ZfStar"/> class.
            /// </summary>
            static ZfStar()
            {
                // Resolves the nested ZfStar type. All three wrapped methods below are static, so
                // tests call them without any instance.
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.RindelImpedanceEstimation+ZfStar");
            }
#pragma warning restore 0169

            /// <summary>
            /// Initializes a new instance of the <see cref="ZfStar"/> class.
            /// </summary>
            /// <param name="shadowObject">The target object.</param>
            public ZfStar(PrivateObject shadowObject) : base(shadowObject) {}

            /// <summary>
            /// Gets the wrapped private type.
            /// </summary>
            public static PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }

            /// <summary>
            /// Attaches a shadow to the object so the object is accessible as a shadowed type.
            /// </summary>
            /// <param name="shadowedObject">The object to be shadowed.</param>
            /// <returns>
            /// The instance of the shadow.
            /// </returns>
            public static RindelImpedanceEstimation_Accessor.ZfStar AttachShadow(object shadowedObject)
            {
                return new RindelImpedanceEstimation_Accessor.ZfStar(new PrivateObject(shadowedObject, m_privateType));
            }

            /// <summary>
            /// Takes a band and an acoustic impedance. The parameter types must stay in the order
            /// FrequencyBand, float for the lookup to succeed.
            /// </summary>
            [Shadowing("Get@2")]
            public static float Get(FrequencyBand band, float acousticImpedance)
            {
                Type[] inParamTypes = new Type[2];
                object[] inParams = new object[2];
                inParamTypes[0] = typeof(global::EldaVan.RindelImpedanceEstimation.FrequencyBand);
                inParamTypes[1] = typeof(float);
                inParams[0] = band is BaseShadow ? ((BaseShadow)(object)band).Target : band;
                inParams[1] = (object)acousticImpedance;
                // Static invocation; the float result is unboxed directly.
                return (float)m_privateType.InvokeStatic("Get", inParamTypes, inParams);
            }

            /// <summary>
            /// Takes only a band, so its type array holds a single FrequencyBand entry.
            /// </summary>
            [Shadowing("GetOverRhoC@1")]
            public static float GetOverRhoC(FrequencyBand band)
            {
                Type[] inParamTypes = new Type[1];
                object[] inParams = new object[1];
                inParamTypes[0] = typeof(global::EldaVan.RindelImpedanceEstimation.FrequencyBand);
                inParams[0] = band is BaseShadow ? ((BaseShadow)(object)band).Target : band;
                // The band is unwrapped as in the other ZfStar methods, and the float result is
                // unboxed.
                return (float)m_privateType.InvokeStatic("GetOverRhoC", inParamTypes, inParams);
            }

            /// <summary>
            /// Has the same parameter list as Get but a different member name, so only the name
            /// tells the two calls apart.
            /// </summary>
            [Shadowing("GetSquared@2")]
            public static float GetSquared(FrequencyBand band, float acousticImpedance)
            {
                Type[] inParamTypes = new Type[2];
                object[] inParams = new object[2];
                inParamTypes[0] = typeof(global::EldaVan.RindelImpedanceEstimation.FrequencyBand);
                inParamTypes[1] = typeof(float);
                inParams[0] = band is BaseShadow ? ((BaseShadow)(object)band).Target : band;
                inParams[1] = (object)acousticImpedance;
                // Static invocation; the boxed float result is unboxed directly.
                return (float)m_privateType.InvokeStatic("GetSquared", inParamTypes, inParams);
            }
        }
    }
}
