// Mono's ComboBox in the DropDownList style doesn't raise TextChanged when its selection changes,
// as .NET's does, and the pages load their chapters, question types and banks on that event. The
// program's forms create this ComboBox in place of the framework's (it is compiled into the
// program under the same name), and under Mono it raises TextChanged there.
extern alias swf;

namespace System.Windows.Forms
{
    public class ComboBox : swf::System.Windows.Forms.ComboBox
    {
        private static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (mono && DropDownStyle == ComboBoxStyle.DropDownList)
            {
                OnTextChanged(EventArgs.Empty);
            }
        }
    }
}
