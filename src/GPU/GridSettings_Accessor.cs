/*
 * Lets tests read and write private fields of EldaVan.GPU.GridSettings and call its two methods by
 * name. One PrivateType, resolved when the class is first used, serves the static
 * CalculateTimeSamplingFrequencyWithMargin. Each instance forwards Setup and every field access to
 * the target held in its PrivateObject. That target is either a new object from the parameterless
 * constructor or one handed to AttachShadow. Values set through the properties and values the
 * target writes itself land in the same fields, so reads always show the target's current state.
 */
namespace EldaVan.GPU
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Mirror of EldaVan.GPU.GridSettings. Every member reaches the target by name through
    /// reflection, so renaming or retyping a target member still compiles here and only fails when
    /// a test touches that member.
    /// </summary>
    [Shadowing("EldaVan.GPU.GridSettings")]
    public class GridSettings_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;
        
        static GridSettings_Accessor()
        {
            // A name that fails to resolve makes the type initializer throw, so every member of
            // this class then fails with TypeInitializationException.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.GPU.GridSettings");
        }
        
        public GridSettings_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        public GridSettings_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static GridSettings_Accessor AttachShadow(object target)
        {
            return new GridSettings_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// The number after @ in each Shadowing name matches the member's parameter count, here one
        /// float.
        /// </summary>
        [Shadowing("CalculateTimeSamplingFrequencyWithMargin@1")]
        public static float CalculateTimeSamplingFrequencyWithMargin(float dx)
        {
            // argTypes and paramValues are parallel: slot 0 gives the type and value of dx, so dx
            // = 0.01f yields { typeof(float) } and { 0.01f } boxed, and only a target overload
            // with exactly that signature matches.
            System.Type[] argTypes = new System.Type[1];
            object[] paramValues = new object[1];
            argTypes[0] = typeof(float);
            paramValues[0] = dx;
            // Static, so the call goes through m_privateType and needs no target instance; the
            // cast unboxes the returned float.
            float retVal = ((float)(m_privateType.InvokeStatic("CalculateTimeSamplingFrequencyWithMargin", argTypes, paramValues)));
            return retVal;
        }
        
        [Shadowing("Setup@1")]
        public void Setup(float dx)
        {
            System.Type[] argTypes = new System.Type[1];
            object[] paramValues = new object[1];
            argTypes[0] = typeof(float);
            paramValues[0] = dx;
            // Runs on the wrapped instance, so any fields it writes show up in later reads through
            // the properties below.
            m_privateObject.Invoke("Setup", argTypes, paramValues);
        }
        
        [Shadowing("Boom")]
        public float Boom
        {
            get
            {
                // Each getter fetches the field boxed and unboxes it with a cast to the declared
                // type; a field stored as any other type, double for instance, makes the cast
                // throw InvalidCastException.
                return ((float)(m_privateObject.GetField("Boom")));
            }
            set
            {
                // value is boxed and stored as is; nothing here checks its range or keeps related
                // fields consistent with it.
                m_privateObject.SetField("Boom", value);
            }
        }
        
        [Shadowing("CP")]
        public float CP
        {
            get
            {
                return ((float)(m_privateObject.GetField("CP")));
            }
            set
            {
                m_privateObject.SetField("CP", value);
            }
        }
        
        [Shadowing("CU")]
        public float CU
        {
            get
            {
                return ((float)(m_privateObject.GetField("CU")));
            }
            set
            {
                m_privateObject.SetField("CU", value);
            }
        }
        
        [Shadowing("DT")]
        public float DT
        {
            get
            {
                return ((float)(m_privateObject.GetField("DT")));
            }
            set
            {
                m_privateObject.SetField("DT", value);
            }
        }
        
        [Shadowing("DX")]
        public float DX
        {
            get
            {
                return ((float)(m_privateObject.GetField("DX")));
            }
            set
            {
                m_privateObject.SetField("DX", value);
            }
        }
        
        [Shadowing("FS")]
        public float FS
        {
            get
            {
                return ((float)(m_privateObject.GetField("FS")));
            }
            set
            {
                m_privateObject.SetField("FS", value);
            }
        }
        
        [Shadowing("GridMaxFreq")]
        public float GridMaxFreq
        {
            get
            {
                return ((float)(m_privateObject.GetField("GridMaxFreq")));
            }
            set
            {
                m_privateObject.SetField("GridMaxFreq", value);
            }
        }
        
        [Shadowing("GridNyquistFreq")]
        public float GridNyquistFreq
        {
            get
            {
                return ((float)(m_privateObject.GetField("GridNyquistFreq")));
            }
            set
            {
                m_privateObject.SetField("GridNyquistFreq", value);
            }
        }
        
        [Shadowing("MinCellsPerWavelength")]
        public int MinCellsPerWavelength
        {
            get
            {
                // The only int field in this class; reading it as float would throw, since
                // unboxing needs the exact stored type.
                return ((int)(m_privateObject.GetField("MinCellsPerWavelength")));
            }
            set
            {
                m_privateObject.SetField("MinCellsPerWavelength", value);
            }
        }
        
        [Shadowing("MurCoefficient1")]
        public float MurCoefficient1
        {
            get
            {
                return ((float)(m_privateObject.GetField("MurCoefficient1")));
            }
            set
            {
                m_privateObject.SetField("MurCoefficient1", value);
            }
        }
        
        [Shadowing("MurCoefficient2")]
        public float MurCoefficient2
        {
            get
            {
                return ((float)(m_privateObject.GetField("MurCoefficient2")));
            }
            set
            {
                m_privateObject.SetField("MurCoefficient2", value);
            }
        }
        
        [Shadowing("MurCoefficient3")]
        public float MurCoefficient3
        {
            get
            {
                return ((float)(m_privateObject.GetField("MurCoefficient3")));
            }
            set
            {
                m_privateObject.SetField("MurCoefficient3", value);
            }
        }
        
        /// <summary>
        /// The lookup string must match the target's field name exactly, leading underscore
        /// included.
        /// </summary>
        [Shadowing("_rmax")]
        public float _rmax
        {
            get
            {
                return ((float)(m_privateObject.GetField("_rmax")));
            }
            set
            {
                m_privateObject.SetField("_rmax", value);
            }
        }
        
        /// <summary>
        /// R0, C0 and Impedance also appear as statics in AirIntrinsicProperties_Accessor; these
        /// are separate instance fields of one GridSettings object.
        /// </summary>
        [Shadowing("R0")]
        public float R0
        {
            get
            {
                return ((float)(m_privateObject.GetField("R0")));
            }
            set
            {
                m_privateObject.SetField("R0", value);
            }
        }
        
        /// <summary>
        /// Spelled RK here and Rk in AirIntrinsicProperties_Accessor; each string must match its
        /// own target field's spelling.
        /// </summary>
        [Shadowing("RK")]
        public float RK
        {
            get
            {
                return ((float)(m_privateObject.GetField("RK")));
            }
            set
            {
                m_privateObject.SetField("RK", value);
            }
        }
        
        [Shadowing("C0")]
        public float C0
        {
            get
            {
                return ((float)(m_privateObject.GetField("C0")));
            }
            set
            {
                m_privateObject.SetField("C0", value);
            }
        }
        
        [Shadowing("SoundPressure")]
        public float SoundPressure
        {
            get
            {
                return ((float)(m_privateObject.GetField("SoundPressure")));
            }
            set
            {
                m_privateObject.SetField("SoundPressure", value);
            }
        }
        
        [Shadowing("Impedance")]
        public float Impedance
        {
            get
            {
                return ((float)(m_privateObject.GetField("Impedance")));
            }
            set
            {
                m_privateObject.SetField("Impedance", value);
            }
        }
    }
}
