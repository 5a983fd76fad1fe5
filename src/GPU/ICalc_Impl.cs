/*
 * Forwards each member of the EldaVan.GPU.ICalc interface to the object a test wraps with
 * AttachShadow, calling methods and property accessors by their reflection names. An interface
 * can't be instantiated, so the only constructor takes a ready PrivateObject. SimpleCalc_Accessor
 * exposes the same members for one implementing class, and both can be used through
 * ICalc_Accessor.
 */
namespace EldaVan.GPU
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    /// <summary>
    /// Wraps any object implementing EldaVan.GPU.ICalc so tests can drive it through
    /// ICalc_Accessor. Members are virtual so a test double can override them instead of reaching
    /// the target.
    /// </summary>
    public class ICalc_Impl : BaseShadow, ICalc_Accessor
    {
        
        protected static PrivateType m_privateType;
        
        static ICalc_Impl()
        {
            // AttachShadow passes this PrivateType to PrivateObject, so member lookups use ICalc's
            // declared members rather than those of the wrapped object's own class.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.ICalc");
        }
        
        public ICalc_Impl(PrivateObject target) : 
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
            
        public static ICalc_Impl AttachShadow(object target)
        {
            return new ICalc_Impl(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// The event is reached through its accessor methods, add_ or remove_ before the event
        /// name, invoked like ordinary methods; SpecialName flags them the way event accessors are
        /// flagged in metadata.
        /// </summary>
        [Shadowing("add_GenerationChanged@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual void add_GenerationChanged(GenerationChangedEventHandler value)
        {
            System.Type[] argTypes = new System.Type[1];
            object[] paramValues = new object[1];
            argTypes[0] = typeof(GenerationChangedEventHandler);
            paramValues[0] = value;
            m_privateObject.Invoke("add_GenerationChanged", argTypes, paramValues);
        }
        
        [Shadowing("remove_GenerationChanged@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual void remove_GenerationChanged(GenerationChangedEventHandler value)
        {
            System.Type[] argTypes = new System.Type[1];
            object[] paramValues = new object[1];
            argTypes[0] = typeof(GenerationChangedEventHandler);
            paramValues[0] = value;
            m_privateObject.Invoke("remove_GenerationChanged", argTypes, paramValues);
        }
        
        [Shadowing("Execute@0")]
        public virtual void Execute()
        {
            // Empty arrays, not null, make Invoke match the overload of Execute that takes no
            // parameters.
            System.Type[] argTypes = new System.Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("Execute", argTypes, paramValues);
        }
        
        [Shadowing("ElapsedTimeInMilliseconds")]
        public virtual float ElapsedTimeInMilliseconds
        {
            // Reached by calling the accessor method get_ElapsedTimeInMilliseconds directly; the
            // cast unboxes the result and requires it to be a float.
            [Shadowing("get_ElapsedTimeInMilliseconds@0")]
            get
            {
                System.Type[] argTypes = new System.Type[0];
                object[] paramValues = new object[0];
                float retVal = ((float)(m_privateObject.Invoke("get_ElapsedTimeInMilliseconds", argTypes, paramValues)));
                return retVal;
            }
        }
        
        [Shadowing("Generation")]
        public virtual int Generation
        {
            [Shadowing("get_Generation@0")]
            get
            {
                System.Type[] argTypes = new System.Type[0];
                object[] paramValues = new object[0];
                int retVal = ((int)(m_privateObject.Invoke("get_Generation", argTypes, paramValues)));
                return retVal;
            }
            // Only forwards value to set_Generation; any follow-up, such as a call to
            // OnGenerationChanged, is left to the target's setter.
            [Shadowing("set_Generation@1")]
            set
            {
                System.Type[] argTypes = new System.Type[1];
                object[] paramValues = new object[1];
                argTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Generation", argTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Calls the member directly with any number, so a test can drive it without changing
        /// Generation first.
        /// </summary>
        [Shadowing("OnGenerationChanged@1")]
        public virtual void OnGenerationChanged(int generation)
        {
            System.Type[] argTypes = new System.Type[1];
            object[] paramValues = new object[1];
            argTypes[0] = typeof(int);
            paramValues[0] = generation;
            m_privateObject.Invoke("OnGenerationChanged", argTypes, paramValues);
        }
    }
}
