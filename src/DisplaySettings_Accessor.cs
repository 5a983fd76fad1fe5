namespace EldaVan
{
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///DisplaySettings Accessor
    ///</summary>
    [ShadowingAttribute("EldaVan.DisplaySettings")]
    public class DisplaySettings_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared reflected type for DisplaySettings, set once in the static constructor and used
        /// for static calls such as DecibelsRef20uPaToPressure.
        /// </summary>
        protected static PrivateType m_privateType;

        static DisplaySettings_Accessor()
        {
            // The type is found by name at run time, so any rename in the program surfaces only
            // when a test first touches this accessor.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.DisplaySettings");
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="DisplaySettings_Accessor"/> class that can be used as a shadow to the object
        ///specified by <paramref name="target"/>.
        ///</summary>
        public DisplaySettings_Accessor(PrivateObject target) : 
                base(target)
        {
        }

        /// <summary>
        ///Gets the type object of the shadowed type as type <see cref="PrivateType"/>.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Attaches a shadow of the EldaVan.DisplaySettings class to the
        ///object of the specified type. This enables
        ///the access to all the non-public members of the shadowed type using the <see cref="DisplaySettings_Accessor"/> type.
        ///</summary>
        ///<param name="target">The object for which a shadow is to be created.</param>
        public static DisplaySettings_Accessor AttachShadow(object target)
        {
            return new DisplaySettings_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        ///A shadow property getter for public property WeightPressureInDecibels on shadowed class 
        ///EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("WeightPressureInDecibels")]
        public float WeightPressureInDecibels
        {
            [ShadowingAttribute("get_WeightPressureInDecibels@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The unboxing cast needs the property to return exactly float; a change to double
                // would throw InvalidCastException here.
                return ((float)(base.m_privateObject.Invoke("get_WeightPressureInDecibels", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_WeightPressureInDecibels@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The setter is resolved as set_WeightPressureInDecibels(float), so passing a
                // different numeric type is not matched.
                paramTypes[0] = typeof(float);
                paramValues[0] = value;
                base.m_privateObject.Invoke("set_WeightPressureInDecibels", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///A shadow method for EldaVan.DisplaySettings.DecibelsRef20uPaToPressure based on shadowed method(s): 
        ///        float DecibelsRef20uPaToPressure(float dBRef20uPa);
        ///</summary>
        [ShadowingAttribute("DecibelsRef20uPaToPressure@1")]
        public static float DecibelsRef20uPaToPressure(float dBRef20uPa)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(float);
            paramValues[0] = dBRef20uPa;
            // Called on the type and not on an instance, so no DisplaySettings object is needed to
            // test the conversion.
            return ((float)(m_privateType.InvokeStatic("DecibelsRef20uPaToPressure", paramTypes, paramValues)));
        }

        /// <summary>
        ///A shadow property getter for public property NumberOfSlices on shadowed class 
        ///EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("NumberOfSlices")]
        public int NumberOfSlices
        {
            [ShadowingAttribute("get_NumberOfSlices@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(base.m_privateObject.Invoke("get_NumberOfSlices", paramTypes, paramValues)));
            }
        }

        /// <summary>
        ///A shadow method for EldaVan.DisplaySettings.SafeSetDisplaySlice based on shadowed method(s): 
        ///        void SafeSetDisplaySlice(int slice);
        ///</summary>
        [ShadowingAttribute("SafeSetDisplaySlice@1")]
        public void SafeSetDisplaySlice(int slice)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = slice;
            // Goes through SafeSetDisplaySlice and not the DisplaySlice setter, so tests can
            // compare the two paths for the same slice value.
            base.m_privateObject.Invoke("SafeSetDisplaySlice", paramTypes, paramValues);
        }

        /// <summary>
        ///A shadow property getter for public property DisplaySlice on shadowed class EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("DisplaySlice")]
        public int DisplaySlice
        {
            [ShadowingAttribute("get_DisplaySlice@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(base.m_privateObject.Invoke("get_DisplaySlice", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_DisplaySlice@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                // Calls the real property setter, so any checking or change notice inside it runs,
                // unlike writing _displaySlice directly.
                base.m_privateObject.Invoke("set_DisplaySlice", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///A shadow property getter for public property WeightBothInDecibels on shadowed class EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("WeightBothInDecibels")]
        public float WeightBothInDecibels
        {
            [ShadowingAttribute("get_WeightBothInDecibels@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((float)(base.m_privateObject.Invoke("get_WeightBothInDecibels", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_WeightBothInDecibels@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(float);
                paramValues[0] = value;
                base.m_privateObject.Invoke("set_WeightBothInDecibels", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///A shadow property getter for public property SliceDimension on shadowed class EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("SliceDimension")]
        public SliceDimension_Accessor SliceDimension
        {
            [ShadowingAttribute("get_SliceDimension@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                object result = base.m_privateObject.Invoke("get_SliceDimension", paramTypes, paramValues);
                // A returned enum value is wrapped in a new SliceDimension_Accessor; its value__
                // reads the same integer as the enum.
                return ((result == null) ? null : SliceDimension_Accessor.AttachShadow(result));
            }
            [ShadowingAttribute("set_SliceDimension@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The parameter type is the real enum, so the accessor passed in must wrap a
                // SliceDimension value.
                paramTypes[0] = typeof(SliceDimension);
                // A null accessor is passed through as null; the enum setter is then invoked with
                // null.
                paramValues[0] = (value != null) ? value.Target : null;
                base.m_privateObject.Invoke("set_SliceDimension", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///A shadow property getter for public property ScalePressure on shadowed class EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("ScalePressure")]
        public float ScalePressure
        {
            [ShadowingAttribute("get_ScalePressure@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((float)(base.m_privateObject.Invoke("get_ScalePressure", paramTypes, paramValues)));
            }
        }

        /// <summary>
        ///A shadow property getter for public property ScaleBoth on shadowed class EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("ScaleBoth")]
        public float ScaleBoth
        {
            [ShadowingAttribute("get_ScaleBoth@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((float)(base.m_privateObject.Invoke("get_ScaleBoth", paramTypes, paramValues)));
            }
        }

        /// <summary>
        ///A shadow method for EldaVan.DisplaySettings.add_Changed based on shadowed method(s): void 
        ///        add_Changed(DisplaySettings.ChangedEventHandler value);
        ///</summary>
        [SpecialName]
        [ShadowingAttribute("add_Changed@1")]
        public void add_Changed(DisplaySettings_Accessor.ChangedEventHandler value)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // Subscription uses the real delegate type, so the handler accessor must wrap a real
            // DisplaySettings.ChangedEventHandler.
            paramTypes[0] = typeof(DisplaySettings.ChangedEventHandler);
            paramValues[0] = (value != null) ? value.Target : null;
            base.m_privateObject.Invoke("add_Changed", paramTypes, paramValues);
        }

        /// <summary>
        ///A shadow method for EldaVan.DisplaySettings.remove_Changed based on shadowed method(s): void 
        ///        remove_Changed(DisplaySettings.ChangedEventHandler value);
        ///</summary>
        [SpecialName]
        [ShadowingAttribute("remove_Changed@1")]
        public void remove_Changed(DisplaySettings_Accessor.ChangedEventHandler value)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(DisplaySettings.ChangedEventHandler);
            // Removal passes the wrapped delegate; it must be the same delegate that was added for
            // the handler to be removed.
            paramValues[0] = (value != null) ? value.Target : null;
            base.m_privateObject.Invoke("remove_Changed", paramTypes, paramValues);
        }

        /// <summary>
        ///A shadow method for EldaVan.DisplaySettings.OnChanged based on shadowed method(s): 
        ///        void OnChanged();
        ///</summary>
        [ShadowingAttribute("OnChanged@0")]
        public virtual void OnChanged()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // Invokes the notification directly, letting a test raise Changed without altering any
            // setting.
            base.m_privateObject.Invoke("OnChanged", paramTypes, paramValues);
        }

        /// <summary>
        ///A shadow property getter for public property SliceDimensionInt on shadowed class EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("SliceDimensionInt")]
        public int SliceDimensionInt
        {
            [ShadowingAttribute("get_SliceDimensionInt@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(base.m_privateObject.Invoke("get_SliceDimensionInt", paramTypes, paramValues)));
            }
        }

        /// <summary>
        ///A shadow field setter for non-public field _displaySlice on shadowed class EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("_displaySlice")]
        public int _displaySlice
        {
            get
            {
                // Reads the field directly, bypassing the property getter and any logic it
                // applies.
                return ((int)(base.m_privateObject.GetField("_displaySlice")));
            }
            set
            {
                // Writes the field directly, so no setter checks run and no Changed notice
                // follows.
                base.m_privateObject.SetField("_displaySlice", value);
            }
        }

        /// <summary>
        ///A shadow field setter for non-public field _sliceDimensionInt on shadowed class EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("_sliceDimensionInt")]
        public int _sliceDimensionInt
        {
            get
            {
                return ((int)(base.m_privateObject.GetField("_sliceDimensionInt")));
            }
            set
            {
                // Stored as an int field; SliceDimensionInt reads it through the property, which
                // may differ from this raw value.
                base.m_privateObject.SetField("_sliceDimensionInt", value);
            }
        }

        /// <summary>
        ///A shadow field setter for non-public field _weightBothInDecibels on shadowed class EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("_weightBothInDecibels")]
        public float _weightBothInDecibels
        {
            get
            {
                return ((float)(base.m_privateObject.GetField("_weightBothInDecibels")));
            }
            set
            {
                base.m_privateObject.SetField("_weightBothInDecibels", value);
            }
        }

        /// <summary>
        ///A shadow field setter for non-public field _weightPressureInDecibels on shadowed class 
        ///EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("_weightPressureInDecibels")]
        public float _weightPressureInDecibels
        {
            get
            {
                return ((float)(base.m_privateObject.GetField("_weightPressureInDecibels")));
            }
            set
            {
                base.m_privateObject.SetField("_weightPressureInDecibels", value);
            }
        }

        /// <summary>
        ///A shadow field getter for non-public field _extent on shadowed class EldaVan.DisplaySettings.
        ///</summary>
        [ShadowingAttribute("_extent")]
        public Material.Extent_Accessor _extent
        {
            get
            {
                object field = base.m_privateObject.GetField("_extent");
                // The extent object is wrapped as a shadow; a null field gives null instead of an
                // accessor.
                return ((field == null) ? null : Material.Extent_Accessor.AttachShadow(field));
            }
        }
        
        /// <summary>
        ///A shadow class for EldaVan.DisplaySettings.ChangedEventHandler
        ///</summary>
        [ShadowingAttribute("EldaVan.DisplaySettings+ChangedEventHandler")]
        public class ChangedEventHandler : BaseShadow
        {
            protected static PrivateType m_privateType;

            static ChangedEventHandler()
            {
                // The plus sign is the reflection form for a nested type, here ChangedEventHandler
                // inside DisplaySettings.
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.DisplaySettings+ChangedEventHandler");
            }
            
            /// <summary>
            ///Initializes a new instance of the <see cref="ChangedEventHandler"/> class that can be used as a shadow to
            ///the object specified by <paramref name="target"/>.
            ///</summary>
            public ChangedEventHandler(PrivateObject target) : 
                    base(target)
            {
            }

            /// <summary>
            ///Gets the type object of the shadowed type as type <see cref="PrivateType"/>.
            ///</summary>
            public static PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }
            
            /// <summary>
            ///Attaches a shadow of the EldaVan.DisplaySettings.ChangedEventHandler class to the
            ///object of the specified type. This enables
            ///the access to all the non-public members of the shadowed type using the <see cref="ChangedEventHandler"/>
            ///type.
            ///</summary>
            ///<param name="target">The object for which a shadow is to be created.</param>
            public static DisplaySettings_Accessor.ChangedEventHandler AttachShadow(object target)
            {
                return new DisplaySettings_Accessor.ChangedEventHandler(new PrivateObject(target, m_privateType));
            }

            /// <summary>
            ///A shadow method for EldaVan.DisplaySettings+ChangedEventHandler.Invoke based on shadowed method(s): 
            ///        void Invoke();
            ///</summary>
            [ShadowingAttribute("Invoke@0")]
            public virtual void Invoke()
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Calls the delegate's own Invoke, which runs every handler in its invocation
                // list.
                base.m_privateObject.Invoke("Invoke", paramTypes, paramValues);
            }

            /// <summary>
            ///A shadow method for EldaVan.DisplaySettings+ChangedEventHandler.BeginInvoke based on shadowed method(s): 
            ///        IAsyncResult BeginInvoke(AsyncCallback callback, object @object);
            ///</summary>
            [ShadowingAttribute("BeginInvoke@2")]
            public virtual IAsyncResult BeginInvoke(AsyncCallback callback, object @object)
            {
                Type[] paramTypes = new Type[2];
                object[] paramValues = new object[2];
                paramTypes[0] = typeof(AsyncCallback);
                paramTypes[1] = typeof(object);
                paramValues[0] = callback;
                // A shadow used as state is unwrapped so the real object reaches the callback
                // through IAsyncResult.AsyncState.
                paramValues[1] = (@object is BaseShadow) ? ((BaseShadow)@object).Target : @object;
                return ((IAsyncResult)(base.m_privateObject.Invoke("BeginInvoke", paramTypes, paramValues)));
            }

            /// <summary>
            ///A shadow method for EldaVan.DisplaySettings+ChangedEventHandler.EndInvoke based on shadowed method(s): 
            ///        void EndInvoke(IAsyncResult result);
            ///</summary>
            [ShadowingAttribute("EndInvoke@1")]
            public virtual void EndInvoke(IAsyncResult result)
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(IAsyncResult);
                paramValues[0] = result;
                base.m_privateObject.Invoke("EndInvoke", paramTypes, paramValues);
            }
        }
    }
}
