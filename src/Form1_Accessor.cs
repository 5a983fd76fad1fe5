/*
 * Gives test code reach into the private members of the Windows Forms class EldaVan.Form1 through
 * MSTest's PrivateObject and PrivateType reflection helpers. The static constructor resolves the
 * Form1 type once, and AttachShadow or the constructor pairs that type with a live form so that
 * every later call works on that one instance. Each method packs its arguments into an object
 * array, replaces any accessor argument with the object it wraps, and invokes the form's method by
 * name with an explicit parameter-type list. Each property reads or writes a private field by
 * name. Where the field's type has its own accessor, the value is wrapped on the way out and
 * unwrapped on the way in. Static fields go through the cached PrivateType instead of the
 * instance, so they need no form object.
 */
namespace EldaVan
{
    using Cudafy.Host;
    using EldaVan;
    using EldaVan.GPU;
    using EldaVan.Material;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// Accessor for the private members of EldaVan.Form1. Each member forwards by reflection to
    /// the member of the same name in the wrapped form. Renaming or re-signing a member in Form1
    /// breaks its entry here only at run time, when reflection fails to find it.
    /// </summary>
    [ShadowingAttribute("EldaVan.Form1")]
    public class Form1_Accessor : BaseShadow
    {
        /// <summary>
        /// Set once by the static constructor and shared by all Form1_Accessor instances. Instance
        /// members do not use it directly; they go through the inherited m_privateObject.
        /// AttachShadow, ShadowedType and the three static-field properties at the end use it.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs before the first use of any Form1_Accessor member. If the PrivateType lookup throws
        /// here, every later touch of the class fails with a TypeInitializationException that wraps
        /// the lookup error, not with the lookup error itself.
        /// </summary>
        static Form1_Accessor()
        {
            // The type is located by assembly-qualified name, so the assembly name, version,
            // culture and public key token must match the built EldaVan assembly. The type name
            // must also match, or the static constructor throws and the whole accessor becomes
            // unusable.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Form1");
        }

        /// <summary>
        /// The base class keeps the given PrivateObject as m_privateObject, and every instance
        /// method and property below forwards through it. The members forwarded here exist on
        /// Form1, so the PrivateObject is expected to wrap a Form1 instance.
        /// </summary>
        public Form1_Accessor(PrivateObject target)
            : base(target)
        {
        }

        /// <summary>
        /// Hands out the same PrivateType the static constructor built. Callers can use it to reach
        /// static members of Form1 that have no property here, without resolving the type again.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Usual entry point for a test that already holds a real Form1. It pairs the object with
        /// the cached PrivateType, so name lookups run against Form1's members. Its shape, one
        /// object in and one accessor out, matches Microphone_Accessor.AttachShadow, which this
        /// file passes as a BaseShadow.ElementConverter.
        /// </summary>
        public static Form1_Accessor AttachShadow(object target)
        {
            // Each call builds a new wrapper, so two calls on the same form give two distinct
            // accessors over one shared form object. State changes made through either accessor
            // are seen by both.
            return new Form1_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Forwards to the form's Dispose(bool). The bool entry in the type array keeps the lookup
        /// from also matching the parameterless Dispose() that every Component exposes, which is a
        /// second method with the same name.
        /// </summary>
        [ShadowingAttribute(@"Dispose@1")]
        public void Dispose(bool disposing)
        {
            object[] args = new object[] { disposing };
            // The bool is boxed into args, and reflection unboxes it to match the declared bool
            // parameter.
            m_privateObject.Invoke("Dispose", new Type[] { typeof(bool) }, args);
        }

        /// <summary>
        /// The empty argument and type arrays select the overload of InitializeComponent that takes
        /// no parameters. The call runs on the wrapped form, so any fields it assigns are the ones
        /// the control properties below read afterwards.
        /// </summary>
        [ShadowingAttribute(@"InitializeComponent@0")]
        public void InitializeComponent()
        {
            object[] args = new object[0];
            m_privateObject.Invoke("InitializeComponent", new Type[0], args);
        }

        /// <summary>
        /// All the two-argument handlers here follow one pattern. The sender is unwrapped, the
        /// event args are passed as given, and the type array names the exact parameter types.
        /// Naming the types means the lookup does not depend on the runtime types of the arguments,
        /// which matters when a test passes null as sender.
        /// </summary>
        [ShadowingAttribute(@"Button2Click@2")]
        public void Button2Click(object sender, EventArgs e)
        {
            object[] args = new object[2];
            // A test may pass an accessor as sender, such as the BetterTextBox_Accessor returned
            // by textBoxSearch. The form's handler expects the real object, so an accessor's
            // Target is sent in its place; any other object, or null, passes through unchanged.
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            // e is not unwrapped. EventArgs, CancelEventArgs, KeyEventArgs and
            // DataGridViewColumnEventArgs are public library types with no accessors.
            args[1] = e;
            m_privateObject.Invoke("Button2Click", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        /// <summary>
        /// The caller's CancelEventArgs reference is placed in args as is. Because it is a
        /// reference type, a Cancel value the handler sets on it can be read from the same object
        /// after the call.
        /// </summary>
        [ShadowingAttribute(@"OpenFileDialogFileOk@2")]
        public void OpenFileDialogFileOk(object sender, CancelEventArgs e)
        {
            // Two slots, filled in the order the handler declares its parameters: sender first,
            // then the event args.
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("OpenFileDialogFileOk", new Type[] { typeof(object), typeof(CancelEventArgs) }, args);
        }

        [ShadowingAttribute(@"ButtonQuitClick@2")]
        public void ButtonQuitClick(object sender, EventArgs e)
        {
            // Same unwrapping as Button2Click. Whatever the handler does acts on the wrapped form
            // instance, not on some other Form1.
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("ButtonQuitClick", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"ButtonIterateClick@2")]
        public void ButtonIterateClick(object sender, EventArgs e)
        {
            // Same unwrapping and type pinning as the other click forwarders. Only the method name
            // passed to Invoke differs.
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("ButtonIterateClick", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"FDTDRedraw@0")]
        public void FDTDRedraw()
        {
            // No arguments, so the empty type array selects the parameterless FDTDRedraw.
            object[] args = new object[0];
            m_privateObject.Invoke("FDTDRedraw", new Type[0], args);
        }

        /// <summary>
        /// Extent is a property on Form1, so it is reached by invoking get_Extent, the getter
        /// method that backs every C# property. Only a getter is forwarded; this accessor gives no
        /// way to set Extent.
        /// </summary>
        [ShadowingAttribute("Extent")]
        public EldaVan.Material.Extent_Accessor Extent
        {
            [ShadowingAttribute("get_Extent@0")]
            get
            {
                object[] args = new object[0];
                object result = m_privateObject.Invoke("get_Extent", new Type[0], args);
                // A null result stays null. Anything else is wrapped in a new Extent_Accessor on
                // each read, so two reads give two wrappers, both around whatever object the form
                // returned at that moment.
                return ((result == null) ? null : EldaVan.Material.Extent_Accessor.AttachShadow(result));
            }
        }

        [ShadowingAttribute(@"ButtonPrepareClick@2")]
        public void ButtonPrepareClick(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            // The sender is unwrapped the same way as in the other handlers before
            // ButtonPrepareClick runs on the form.
            m_privateObject.Invoke("ButtonPrepareClick", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"UpdateFreeMemoryLabel@0")]
        public void UpdateFreeMemoryLabel()
        {
            object[] args = new object[0];
            // Forwards to the form's parameterless UpdateFreeMemoryLabel.
            m_privateObject.Invoke("UpdateFreeMemoryLabel", new Type[0], args);
        }

        /// <summary>
        /// This is the one handler whose second argument is not an event-args object. The int is
        /// boxed into args, and the type array names int exactly, so Form1's method must declare
        /// (object, int) for the lookup to succeed.
        /// </summary>
        [ShadowingAttribute(@"CalcGenerationChanged@2")]
        public void CalcGenerationChanged(object sender, int generation)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = generation;
            // typeof(int) here, not typeof(object), is what ties the lookup to the int overload.
            m_privateObject.Invoke("CalcGenerationChanged", new Type[] { typeof(object), typeof(int) }, args);
        }

        [ShadowingAttribute(@"CheckBoxMurCheckedChanged@2")]
        public void CheckBoxMurCheckedChanged(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("CheckBoxMurCheckedChanged", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"TrackBarWeightScroll@2")]
        public void TrackBarWeightScroll(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            // Calling this runs the scroll handler directly on the form. The trackBarWeight value
            // is read or changed only if the handler itself touches it; no value is passed in.
            m_privateObject.Invoke("TrackBarWeightScroll", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"TrackBarSliceScroll@2")]
        public void TrackBarSliceScroll(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            // As with TrackBarWeightScroll, the slice value comes only from the form's
            // trackBarSlice field. Set trackBarSlice.Value through the property below before
            // calling if a test needs a particular position.
            m_privateObject.Invoke("TrackBarSliceScroll", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"ButtonResetClick@2")]
        public void ButtonResetClick(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("ButtonResetClick", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"RadioButtonXCheckedChanged@2")]
        public void RadioButtonXCheckedChanged(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            // The three radio-button handlers and SliceDimensionChanged share one signature,
            // (object, EventArgs). Each name is looked up separately, so the form must keep all
            // four methods for each forwarder to work.
            m_privateObject.Invoke("RadioButtonXCheckedChanged", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"RadioButtonYCheckedChanged@2")]
        public void RadioButtonYCheckedChanged(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("RadioButtonYCheckedChanged", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"RadioButtonZCheckedChanged@2")]
        public void RadioButtonZCheckedChanged(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("RadioButtonZCheckedChanged", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"SliceDimensionChanged@2")]
        public void SliceDimensionChanged(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            // SliceDimensionChanged is forwarded with the same (object, EventArgs) signature as
            // the radio-button handlers above.
            m_privateObject.Invoke("SliceDimensionChanged", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"TrackBar1Scroll@2")]
        public void TrackBar1Scroll(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("TrackBar1Scroll", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"ButtonLoadAbsorptionTextFileClick@2")]
        public void ButtonLoadAbsorptionTextFileClick(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("ButtonLoadAbsorptionTextFileClick", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"OpenAbsorptionTextFileDialogFileOk@2")]
        public void OpenAbsorptionTextFileDialogFileOk(object sender, CancelEventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            // Like OpenFileDialogFileOk, the caller's CancelEventArgs object is handed on, so a
            // Cancel value set by the handler is visible after the call.
            m_privateObject.Invoke("OpenAbsorptionTextFileDialogFileOk", new Type[] { typeof(object), typeof(CancelEventArgs) }, args);
        }

        [ShadowingAttribute(@"ButtonReadMicsClick@2")]
        public void ButtonReadMicsClick(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("ButtonReadMicsClick", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"ButtonCreateExtentClick@2")]
        public void ButtonCreateExtentClick(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("ButtonCreateExtentClick", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"buttonSetLargestDim_Click@2")]
        public void buttonSetLargestDim_Click(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            // The method name keeps its underscore and lower-case first letter because the lookup
            // matches Form1's member name exactly and is case-sensitive.
            m_privateObject.Invoke("buttonSetLargestDim_Click", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        /// <summary>
        /// The test builds the KeyEventArgs, including its Keys value, and it reaches the form's
        /// handler unchanged. KeyEventArgs is named exactly in the type array.
        /// </summary>
        [ShadowingAttribute(@"TextBoxSearchKeyUp@2")]
        public void TextBoxSearchKeyUp(object sender, KeyEventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("TextBoxSearchKeyUp", new Type[] { typeof(object), typeof(KeyEventArgs) }, args);
        }

        [ShadowingAttribute(@"ButtonFreeMemoryClick@2")]
        public void ButtonFreeMemoryClick(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("ButtonFreeMemoryClick", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        /// <summary>
        /// Calling this runs the Tick handler at once. It does not depend on whether
        /// _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer is enabled or on its interval.
        /// </summary>
        [ShadowingAttribute(@"_freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick@2")]
        public void _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("_freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"textBoxSearch_TextChanged@2")]
        public void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("textBoxSearch_TextChanged", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        [ShadowingAttribute(@"dataGridView1_Resize@2")]
        public void dataGridView1_Resize(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("dataGridView1_Resize", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        /// <summary>
        /// The second parameter is DataGridViewColumnEventArgs, not plain EventArgs, and the type
        /// array has to name it for the lookup to match.
        /// </summary>
        [ShadowingAttribute(@"dataGridView1_ColumnDividerWidthChanged@2")]
        public void dataGridView1_ColumnDividerWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("dataGridView1_ColumnDividerWidthChanged", new Type[] { typeof(object), typeof(DataGridViewColumnEventArgs) }, args);
        }

        [ShadowingAttribute(@"buttonFixRows_Click@2")]
        public void buttonFixRows_Click(object sender, EventArgs e)
        {
            object[] args = new object[2];
            object target = ((sender is BaseShadow) ? ((BaseShadow) sender).Target : sender);
            args[0] = target;
            args[1] = e;
            m_privateObject.Invoke("buttonFixRows_Click", new Type[] { typeof(object), typeof(EventArgs) }, args);
        }

        /// <summary>
        /// The control and component properties below share one pattern. GetField reads the private
        /// field by name, and a reference cast returns it: null stays null, and a value of an
        /// unrelated type throws InvalidCastException. SetField assigns only the field itself; a
        /// control already placed on the form stays in its Controls collection.
        /// </summary>
        [ShadowingAttribute(@"components")]
        public IContainer components
        {
            get
            {
                // Cast to IContainer, the declared type of the form's components field.
                return ((IContainer) (m_privateObject.GetField("components")));
            }
            set
            {
                m_privateObject.SetField("components", value);
            }
        }

        [ShadowingAttribute(@"textBox1")]
        public TextBox textBox1
        {
            get
            {
                return ((TextBox) (m_privateObject.GetField("textBox1")));
            }
            set
            {
                m_privateObject.SetField("textBox1", value);
            }
        }

        [ShadowingAttribute(@"buttonXML")]
        public Button buttonXML
        {
            get
            {
                return ((Button) (m_privateObject.GetField("buttonXML")));
            }
            set
            {
                m_privateObject.SetField("buttonXML", value);
            }
        }

        [ShadowingAttribute(@"buttonQuit")]
        public Button buttonQuit
        {
            get
            {
                return ((Button) (m_privateObject.GetField("buttonQuit")));
            }
            set
            {
                m_privateObject.SetField("buttonQuit", value);
            }
        }

        [ShadowingAttribute(@"buttonIterate")]
        public Button buttonIterate
        {
            get
            {
                return ((Button) (m_privateObject.GetField("buttonIterate")));
            }
            set
            {
                m_privateObject.SetField("buttonIterate", value);
            }
        }

        /// <summary>
        /// The form has two PictureBox fields, pictureBox1 and pictureBox2, each reached by its own
        /// name.
        /// </summary>
        [ShadowingAttribute(@"pictureBox1")]
        public PictureBox pictureBox1
        {
            get
            {
                return ((PictureBox) (m_privateObject.GetField("pictureBox1")));
            }
            set
            {
                m_privateObject.SetField("pictureBox1", value);
            }
        }

        [ShadowingAttribute(@"textBoxIteration")]
        public TextBox textBoxIteration
        {
            get
            {
                return ((TextBox) (m_privateObject.GetField("textBoxIteration")));
            }
            set
            {
                m_privateObject.SetField("textBoxIteration", value);
            }
        }

        [ShadowingAttribute(@"buttonPrepare")]
        public Button buttonPrepare
        {
            get
            {
                return ((Button) (m_privateObject.GetField("buttonPrepare")));
            }
            set
            {
                m_privateObject.SetField("buttonPrepare", value);
            }
        }

        [ShadowingAttribute(@"checkBoxMur")]
        public CheckBox checkBoxMur
        {
            get
            {
                return ((CheckBox) (m_privateObject.GetField("checkBoxMur")));
            }
            set
            {
                m_privateObject.SetField("checkBoxMur", value);
            }
        }

        [ShadowingAttribute(@"trackBarWeight")]
        public TrackBar trackBarWeight
        {
            get
            {
                return ((TrackBar) (m_privateObject.GetField("trackBarWeight")));
            }
            set
            {
                m_privateObject.SetField("trackBarWeight", value);
            }
        }

        [ShadowingAttribute(@"trackBarSlice")]
        public TrackBar trackBarSlice
        {
            get
            {
                // The same TrackBar object the form uses is returned, so setting Value on it
                // changes what TrackBarSliceScroll sees when it runs.
                return ((TrackBar) (m_privateObject.GetField("trackBarSlice")));
            }
            set
            {
                m_privateObject.SetField("trackBarSlice", value);
            }
        }

        [ShadowingAttribute(@"buttonReset")]
        public Button buttonReset
        {
            get
            {
                return ((Button) (m_privateObject.GetField("buttonReset")));
            }
            set
            {
                m_privateObject.SetField("buttonReset", value);
            }
        }

        [ShadowingAttribute(@"labelGeneration")]
        public Label labelGeneration
        {
            get
            {
                return ((Label) (m_privateObject.GetField("labelGeneration")));
            }
            set
            {
                m_privateObject.SetField("labelGeneration", value);
            }
        }

        [ShadowingAttribute(@"radioButtonX")]
        public RadioButton radioButtonX
        {
            get
            {
                return ((RadioButton) (m_privateObject.GetField("radioButtonX")));
            }
            set
            {
                m_privateObject.SetField("radioButtonX", value);
            }
        }

        [ShadowingAttribute(@"radioButtonY")]
        public RadioButton radioButtonY
        {
            get
            {
                return ((RadioButton) (m_privateObject.GetField("radioButtonY")));
            }
            set
            {
                m_privateObject.SetField("radioButtonY", value);
            }
        }

        [ShadowingAttribute(@"radioButtonZ")]
        public RadioButton radioButtonZ
        {
            get
            {
                return ((RadioButton) (m_privateObject.GetField("radioButtonZ")));
            }
            set
            {
                m_privateObject.SetField("radioButtonZ", value);
            }
        }

        [ShadowingAttribute(@"groupBox1")]
        public GroupBox groupBox1
        {
            get
            {
                return ((GroupBox) (m_privateObject.GetField("groupBox1")));
            }
            set
            {
                m_privateObject.SetField("groupBox1", value);
            }
        }

        [ShadowingAttribute(@"trackBarSource_dB")]
        public TrackBar trackBarSource_dB
        {
            get
            {
                return ((TrackBar) (m_privateObject.GetField("trackBarSource_dB")));
            }
            set
            {
                m_privateObject.SetField("trackBarSource_dB", value);
            }
        }

        [ShadowingAttribute(@"label1")]
        public Label label1
        {
            get
            {
                return ((Label) (m_privateObject.GetField("label1")));
            }
            set
            {
                m_privateObject.SetField("label1", value);
            }
        }

        [ShadowingAttribute(@"buttonLoadAbsorptionDatabase")]
        public Button buttonLoadAbsorptionDatabase
        {
            get
            {
                return ((Button) (m_privateObject.GetField("buttonLoadAbsorptionDatabase")));
            }
            set
            {
                m_privateObject.SetField("buttonLoadAbsorptionDatabase", value);
            }
        }

        [ShadowingAttribute(@"buttonReadMics")]
        public Button buttonReadMics
        {
            get
            {
                return ((Button) (m_privateObject.GetField("buttonReadMics")));
            }
            set
            {
                m_privateObject.SetField("buttonReadMics", value);
            }
        }

        [ShadowingAttribute(@"labelFreeMem")]
        public Label labelFreeMem
        {
            get
            {
                return ((Label) (m_privateObject.GetField("labelFreeMem")));
            }
            set
            {
                m_privateObject.SetField("labelFreeMem", value);
            }
        }

        [ShadowingAttribute(@"buttonCreateExtent")]
        public Button buttonCreateExtent
        {
            get
            {
                return ((Button) (m_privateObject.GetField("buttonCreateExtent")));
            }
            set
            {
                m_privateObject.SetField("buttonCreateExtent", value);
            }
        }

        [ShadowingAttribute(@"label2")]
        public Label label2
        {
            get
            {
                return ((Label) (m_privateObject.GetField("label2")));
            }
            set
            {
                m_privateObject.SetField("label2", value);
            }
        }

        [ShadowingAttribute(@"textBoxLargestDim")]
        public TextBox textBoxLargestDim
        {
            get
            {
                return ((TextBox) (m_privateObject.GetField("textBoxLargestDim")));
            }
            set
            {
                m_privateObject.SetField("textBoxLargestDim", value);
            }
        }

        [ShadowingAttribute(@"buttonSetLargestDim")]
        public Button buttonSetLargestDim
        {
            get
            {
                return ((Button) (m_privateObject.GetField("buttonSetLargestDim")));
            }
            set
            {
                m_privateObject.SetField("buttonSetLargestDim", value);
            }
        }

        [ShadowingAttribute(@"labelSetOK")]
        public Label labelSetOK
        {
            get
            {
                return ((Label) (m_privateObject.GetField("labelSetOK")));
            }
            set
            {
                m_privateObject.SetField("labelSetOK", value);
            }
        }

        [ShadowingAttribute(@"numericUpDownExtentSides")]
        public NumericUpDown numericUpDownExtentSides
        {
            get
            {
                // The same NumericUpDown object the form holds is returned. Its Value can be set
                // before ButtonCreateExtentClick is forwarded.
                return ((NumericUpDown) (m_privateObject.GetField("numericUpDownExtentSides")));
            }
            set
            {
                m_privateObject.SetField("numericUpDownExtentSides", value);
            }
        }

        [ShadowingAttribute(@"dataGridView1")]
        public DataGridView dataGridView1
        {
            get
            {
                return ((DataGridView) (m_privateObject.GetField("dataGridView1")));
            }
            set
            {
                m_privateObject.SetField("dataGridView1", value);
            }
        }

        /// <summary>
        /// Wrapped on read and unwrapped on write, so a test works with BetterTextBox_Accessor
        /// while the form's field always holds its real text box.
        /// </summary>
        [ShadowingAttribute(@"textBoxSearch")]
        public BetterTextBox_Accessor textBoxSearch
        {
            get
            {
                object field = m_privateObject.GetField("textBoxSearch");
                // A null field returns null, not a wrapper around null.
                return ((field == null) ? null : BetterTextBox_Accessor.AttachShadow(field));
            }
            set
            {
                // The parameter is typed as an accessor, so the non-accessor branch is reached
                // only by null, which then clears the field.
                object target = ((value is BaseShadow) ? ((BaseShadow) value).Target : value);
                m_privateObject.SetField("textBoxSearch", target);
            }
        }

        [ShadowingAttribute(@"form1BindingSource")]
        public BindingSource form1BindingSource
        {
            get
            {
                return ((BindingSource) (m_privateObject.GetField("form1BindingSource")));
            }
            set
            {
                m_privateObject.SetField("form1BindingSource", value);
            }
        }

        [ShadowingAttribute(@"buttonFreeMemory")]
        public Button buttonFreeMemory
        {
            get
            {
                return ((Button) (m_privateObject.GetField("buttonFreeMemory")));
            }
            set
            {
                m_privateObject.SetField("buttonFreeMemory", value);
            }
        }

        [ShadowingAttribute(@"buttonFixRows")]
        public Button buttonFixRows
        {
            get
            {
                return ((Button) (m_privateObject.GetField("buttonFixRows")));
            }
            set
            {
                m_privateObject.SetField("buttonFixRows", value);
            }
        }

        [ShadowingAttribute(@"label3")]
        public Label label3
        {
            get
            {
                return ((Label) (m_privateObject.GetField("label3")));
            }
            set
            {
                m_privateObject.SetField("label3", value);
            }
        }

        [ShadowingAttribute(@"label4")]
        public Label label4
        {
            get
            {
                return ((Label) (m_privateObject.GetField("label4")));
            }
            set
            {
                m_privateObject.SetField("label4", value);
            }
        }

        [ShadowingAttribute(@"pictureBox2")]
        public PictureBox pictureBox2
        {
            get
            {
                return ((PictureBox) (m_privateObject.GetField("pictureBox2")));
            }
            set
            {
                m_privateObject.SetField("pictureBox2", value);
            }
        }

        /// <summary>
        /// The fields from here through _absorptionDatabase use the same wrap-on-read,
        /// unwrap-on-write pattern as textBoxSearch. The exceptions are _sources and _gpu, which
        /// are cast directly.
        /// </summary>
        [ShadowingAttribute(@"_materialModel")]
        public EldaVan.Material.MaterialModel_Accessor _materialModel
        {
            get
            {
                object field = m_privateObject.GetField("_materialModel");
                // Each read wraps the current field object in a new MaterialModel_Accessor. A null
                // field returns null.
                return ((field == null) ? null : EldaVan.Material.MaterialModel_Accessor.AttachShadow(field));
            }
            set
            {
                object target = ((value is BaseShadow) ? ((BaseShadow) value).Target : value);
                m_privateObject.SetField("_materialModel", target);
            }
        }

        /// <summary>
        /// Declared as ICalc_Accessor, but the getter wraps the field with ICalc_Impl.AttachShadow.
        /// The setter stores the Target of whatever accessor it receives, or null.
        /// </summary>
        [ShadowingAttribute(@"_calc")]
        public EldaVan.GPU.ICalc_Accessor _calc
        {
            get
            {
                object field = m_privateObject.GetField("_calc");
                return ((field == null) ? null : EldaVan.GPU.ICalc_Impl.AttachShadow(field));
            }
            set
            {
                object target = ((value is BaseShadow) ? ((BaseShadow) value).Target : value);
                m_privateObject.SetField("_calc", target);
            }
        }

        /// <summary>
        /// _drawMachine and _drawMachineX are separate fields of the same draw-machine type. Each
        /// is read and written by its own name, so assigning one leaves the other as it was.
        /// </summary>
        [ShadowingAttribute(@"_drawMachine")]
        public FDTDDrawMachine_Accessor _drawMachine
        {
            get
            {
                object field = m_privateObject.GetField("_drawMachine");
                return ((field == null) ? null : FDTDDrawMachine_Accessor.AttachShadow(field));
            }
            set
            {
                object target = ((value is BaseShadow) ? ((BaseShadow) value).Target : value);
                m_privateObject.SetField("_drawMachine", target);
            }
        }

        [ShadowingAttribute(@"_drawMachineX")]
        public FDTDDrawMachine_Accessor _drawMachineX
        {
            get
            {
                object field = m_privateObject.GetField("_drawMachineX");
                return ((field == null) ? null : FDTDDrawMachine_Accessor.AttachShadow(field));
            }
            set
            {
                object target = ((value is BaseShadow) ? ((BaseShadow) value).Target : value);
                m_privateObject.SetField("_drawMachineX", target);
            }
        }

        [ShadowingAttribute(@"_sources")]
        public EldaVan.GPU.Source[] _sources
        {
            get
            {
                object field = m_privateObject.GetField("_sources");
                // Source[] gets no per-element conversion. The field's value is cast directly to
                // the array type, so a null field returns null.
                return ((EldaVan.GPU.Source[]) (field));
            }
            set
            {
                m_privateObject.SetField("_sources", value);
            }
        }

        [ShadowingAttribute(@"_displaySettings")]
        public DisplaySettings_Accessor _displaySettings
        {
            get
            {
                object field = m_privateObject.GetField("_displaySettings");
                // Same wrap-on-read, unwrap-on-write pattern as the other fields, here for the
                // form's DisplaySettings object.
                return ((field == null) ? null : DisplaySettings_Accessor.AttachShadow(field));
            }
            set
            {
                object target = ((value is BaseShadow) ? ((BaseShadow) value).Target : value);
                m_privateObject.SetField("_displaySettings", target);
            }
        }

        [ShadowingAttribute(@"_simulationSpace")]
        public EldaVan.GPU.CSimulationSpace_Accessor _simulationSpace
        {
            get
            {
                object field = m_privateObject.GetField("_simulationSpace");
                // Wrapped in a CSimulationSpace_Accessor on read. The setter stores the Target of
                // the given accessor, or null.
                return ((field == null) ? null : EldaVan.GPU.CSimulationSpace_Accessor.AttachShadow(field));
            }
            set
            {
                object target = ((value is BaseShadow) ? ((BaseShadow) value).Target : value);
                m_privateObject.SetField("_simulationSpace", target);
            }
        }

        /// <summary>
        /// GPGPU comes from Cudafy.Host and has no accessor here, so the field is cast and assigned
        /// directly.
        /// </summary>
        [ShadowingAttribute(@"_gpu")]
        public GPGPU _gpu
        {
            get
            {
                return ((GPGPU) (m_privateObject.GetField("_gpu")));
            }
            set
            {
                m_privateObject.SetField("_gpu", value);
            }
        }

        [ShadowingAttribute(@"_absorptionDatabase")]
        public AbsorptionDatabase_Accessor _absorptionDatabase
        {
            get
            {
                object field = m_privateObject.GetField("_absorptionDatabase");
                // Wrapped on read. A null field returns null, and the setter stores the Target of
                // the given accessor.
                return ((field == null) ? null : AbsorptionDatabase_Accessor.AttachShadow(field));
            }
            set
            {
                object target = ((value is BaseShadow) ? ((BaseShadow) value).Target : value);
                m_privateObject.SetField("_absorptionDatabase", target);
            }
        }

        /// <summary>
        /// An array field needs element-wise conversion, because an array of form objects is not an
        /// array of accessors and cannot simply be cast.
        /// </summary>
        [ShadowingAttribute(@"_microphones")]
        public EldaVan.GPU.Microphone_Accessor[] _microphones
        {
            get
            {
                object field = m_privateObject.GetField("_microphones");
                // Null, or an array whose type is already Microphone_Accessor[], is returned as
                // is. Otherwise TransferArray builds a Microphone_Accessor[] whose elements come
                // from Microphone_Accessor.AttachShadow. For example, a field holding three
                // microphones gives back an accessor array of length 3, each entry wrapping one of
                // them.
                return ((EldaVan.GPU.Microphone_Accessor[]) (((field == null) || (field.GetType() == typeof(EldaVan.GPU.Microphone_Accessor[]))) ? field : ((object) (BaseShadow.TransferArray(((Array) (field)), typeof(EldaVan.GPU.Microphone_Accessor[]), new BaseShadow.ElementConverter(EldaVan.GPU.Microphone_Accessor.AttachShadow))))));
            }
            set
            {
                // The reverse direction. GetTargetType gives the form-side element type that
                // Microphone_Accessor shadows, and MakeArrayType with rank 1 turns it into the
                // one-dimensional array type the field holds.
                Type targetType = BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(EldaVan.GPU.Microphone_Accessor)), 1);
                // Null, or a value already of that array type, is stored directly. Otherwise each
                // accessor element is turned into its target by GetTargetObject, so the field
                // receives an array of the form's own element type, never an accessor array.
                object target = (((value == null) || (value.GetType() == targetType)) ? ((object) value) : ((object) (BaseShadow.TransferArray(((Array) (value)), targetType, new BaseShadow.ElementConverter(BaseShadow.GetTargetObject)))));
                m_privateObject.SetField("_microphones", target);
            }
        }

        [ShadowingAttribute(@"_myView")]
        public DataView _myView
        {
            get
            {
                // DataView, like DataTable below, is a System.Data library type, so it is cast
                // directly with no accessor.
                return ((DataView) (m_privateObject.GetField("_myView")));
            }
            set
            {
                m_privateObject.SetField("_myView", value);
            }
        }

        [ShadowingAttribute(@"_table")]
        public DataTable _table
        {
            get
            {
                return ((DataTable) (m_privateObject.GetField("_table")));
            }
            set
            {
                m_privateObject.SetField("_table", value);
            }
        }

        [ShadowingAttribute(@"_simulationSpaceLargestDimension")]
        public float _simulationSpaceLargestDimension
        {
            get
            {
                // This is an unboxing cast. It succeeds only when the boxed value is exactly a
                // float; a field of any other numeric type would throw InvalidCastException here.
                return ((float) (m_privateObject.GetField("_simulationSpaceLargestDimension")));
            }
            set
            {
                // The float is boxed on assignment, and SetField stores it back into the float
                // field.
                m_privateObject.SetField("_simulationSpaceLargestDimension", value);
            }
        }

        [ShadowingAttribute(@"_previousSearch")]
        public string _previousSearch
        {
            get
            {
                // A string cast, so a null field returns null without an error.
                return ((string) (m_privateObject.GetField("_previousSearch")));
            }
            set
            {
                m_privateObject.SetField("_previousSearch", value);
            }
        }

        [ShadowingAttribute(@"_freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer")]
        public Timer _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer
        {
            get
            {
                // The same timer object the form holds is returned. Its Tick handler can also be
                // run directly through _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick.
                return ((Timer) (m_privateObject.GetField("_freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer")));
            }
            set
            {
                m_privateObject.SetField("_freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer", value);
            }
        }

        /// <summary>
        /// Static fields are read and written through m_privateType, not through the instance
        /// object. They need no Form1 instance, and a value set here is shared by every Form1 in
        /// the same application domain.
        /// </summary>
        [ShadowingAttribute(@"_lastFileName")]
        public static string _lastFileName
        {
            get
            {
                return ((string) (m_privateType.GetStaticField("_lastFileName")));
            }
            set
            {
                m_privateType.SetStaticField("_lastFileName", value);
            }
        }

        /// <summary>
        /// A single static dialog object is shared by all forms. Replacing it here changes the
        /// dialog every Form1 instance uses afterwards.
        /// </summary>
        [ShadowingAttribute(@"_openMaterialXMLFileDialog")]
        public static OpenFileDialog _openMaterialXMLFileDialog
        {
            get
            {
                return ((OpenFileDialog) (m_privateType.GetStaticField("_openMaterialXMLFileDialog")));
            }
            set
            {
                m_privateType.SetStaticField("_openMaterialXMLFileDialog", value);
            }
        }

        /// <summary>
        /// Static like _openMaterialXMLFileDialog, so it is read and written through m_privateType
        /// with no form instance needed.
        /// </summary>
        [ShadowingAttribute(@"_openAbsorptionTextFileDialog")]
        public static OpenFileDialog _openAbsorptionTextFileDialog
        {
            get
            {
                return ((OpenFileDialog) (m_privateType.GetStaticField("_openAbsorptionTextFileDialog")));
            }
            set
            {
                m_privateType.SetStaticField("_openAbsorptionTextFileDialog", value);
            }
        }
    }
}
