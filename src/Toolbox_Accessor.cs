using Microsoft.VisualStudio.TestTools.UnitTesting;

/// <summary>
/// Toolbox is in the global namespace, so the shadowing name and the PrivateType lookup use the
/// bare type name.
/// </summary>
[ShadowingAttribute("Toolbox")]
public class Toolbox_Accessor : BaseShadow
{
    
    /// <summary>Private wrapper for the type.</summary>
    protected static PrivateType m_privateType;

    static Toolbox_Accessor()
    {
        // The bare name "Toolbox" only resolves while the class stays in the global namespace of
        // EldaVan.
        m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Toolbox");
    }
    
    /// <summary>Direct wrapper for the wrapped object.</summary>
    public Toolbox_Accessor(PrivateObject target) : 
            base(target)
    {
    }
    
    /// <summary>The private type wrapper for this accessor.</summary>
    public static PrivateType ShadowedType
    {
        get
        {
            return m_privateType;
        }
    }
    
    /// <summary>
    /// Performs an explicit conversion from <see cref="global::Toolbox" />
    /// to <see cref="global::Toolbox_Accessor" />.
    /// </summary>
    /// <param name="target">The instance to be shadowed.</param>
    /// <returns>The result of the conversion.</returns>
    public static Toolbox_Accessor AttachShadow(object target)
    {
        return new Toolbox_Accessor(new PrivateObject(target, m_privateType));
    }
    
    /// <summary>Invokes the static method RoundUpDiv</summary>
    [ShadowingAttribute("RoundUpDiv@2")]
    public static int RoundUpDiv(int a, int b)
    {
        // Both parameter types are declared so that only the (int, int) overload matches.
        global::System.Type[] argumentTypes = new global::System.Type[2];
        object[] argumentValues = new object[2];
        argumentTypes[0] = typeof(System.Int32);
        argumentValues[0] = a;
        argumentTypes[1] = typeof(System.Int32);
        argumentValues[1] = b;
        // The result is unboxed as int, so RoundUpDiv must keep returning int. Any exception
        // thrown inside it comes back through reflection.
        return ((int)(m_privateType.InvokeStatic("RoundUpDiv", argumentTypes, argumentValues)));
    }
    
    /// <summary>Invokes the static method dBrefSPL0ToPressure</summary>
    [ShadowingAttribute("dBrefSPL0ToPressure@1")]
    public static float dBrefSPL0ToPressure(float dB)
    {
        global::System.Type[] argumentTypes = new global::System.Type[1];
        object[] argumentValues = new object[1];
        // The parameter is declared as Single, so a double overload of the same name would not be
        // picked.
        argumentTypes[0] = typeof(System.Single);
        argumentValues[0] = dB;
        return ((float)(m_privateType.InvokeStatic("dBrefSPL0ToPressure", argumentTypes, argumentValues)));
    }
}
