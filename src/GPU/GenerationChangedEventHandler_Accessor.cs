namespace EldaVan.GPU
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///GenerationChangedEventHandler Accessor
    ///</summary>
    [ShadowingAttribute("EldaVan.GPU.GenerationChangedEventHandler")]
    public class GenerationChangedEventHandler_Accessor : BaseShadow
    {
        /// <summary>
        /// The shadowed type is resolved by assembly-qualified name, so renaming the namespace,
        /// type or assembly version breaks every member at run time rather than at compile time.
        /// </summary>
        protected static PrivateType m_privateType;

        static GenerationChangedEventHandler_Accessor()
        {
            // The assembly name, version and type name must match the built program exactly, or
            // the static constructor throws and the accessor cannot be used at all.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.GenerationChangedEventHandler");
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="GenerationChangedEventHandler_Accessor"/> class that can be used as a shadow to the object
        ///specified by <paramref name="target"/>.
        ///</summary>
        public GenerationChangedEventHandler_Accessor(PrivateObject target) : 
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
        ///Attaches a shadow of the EldaVan.GPU.GenerationChangedEventHandler class to the
        ///object of the specified type. This enables
        ///the access to all the non-public members of the shadowed type using the <see cref="GenerationChangedEventHandler_Accessor"/> type.
        ///</summary>
        ///<param name="target">The object for which a shadow is to be created.</param>
        public static GenerationChangedEventHandler_Accessor AttachShadow(object target)
        {
            // Wraps an existing delegate instance, and m_privateType makes member lookup use the
            // shadowed type even when the target's runtime type differs.
            return new GenerationChangedEventHandler_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        ///A shadow method for EldaVan.GPU.GenerationChangedEventHandler.Invoke based on shadowed method(s): 
        ///        void Invoke(object sender, int generation);
        ///</summary>
        [ShadowingAttribute("Invoke@2")]
        public virtual void Invoke(object sender, int generation)
        {
            // Member lookup is by name plus this exact type list, so the order and types must
            // match the delegate signature (object, int).
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(object);
            paramTypes[1] = typeof(int);
            // A shadow passed as sender is unwrapped to its real target, so the handler sees the
            // program's object and not the accessor.
            paramValues[0] = (sender is BaseShadow) ? ((BaseShadow)sender).Target : sender;
            paramValues[1] = generation;
            base.m_privateObject.Invoke("Invoke", paramTypes, paramValues);
        }

        /// <summary>
        ///A shadow method for EldaVan.GPU.GenerationChangedEventHandler.BeginInvoke based on shadowed method(s): 
        ///        IAsyncResult BeginInvoke(object sender, int generation, AsyncCallback callback, object @object);
        ///</summary>
        [ShadowingAttribute("BeginInvoke@4")]
        public virtual IAsyncResult BeginInvoke(object sender, int generation, AsyncCallback callback, object @object)
        {
            // The four types must match the delegate's BeginInvoke signature in order, or
            // reflection finds no method and the call fails.
            Type[] paramTypes = new Type[4];
            object[] paramValues = new object[4];
            paramTypes[0] = typeof(object);
            paramTypes[1] = typeof(int);
            paramTypes[2] = typeof(AsyncCallback);
            paramTypes[3] = typeof(object);
            paramValues[0] = (sender is BaseShadow) ? ((BaseShadow)sender).Target : sender;
            paramValues[1] = generation;
            paramValues[2] = callback;
            // Only the state object is unwrapped; the callback is passed as given because it is
            // already a real delegate.
            paramValues[3] = (@object is BaseShadow) ? ((BaseShadow)@object).Target : @object;
            return ((IAsyncResult)(base.m_privateObject.Invoke("BeginInvoke", paramTypes, paramValues)));
        }

        /// <summary>
        ///A shadow method for EldaVan.GPU.GenerationChangedEventHandler.EndInvoke based on shadowed method(s): 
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
