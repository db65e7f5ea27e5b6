/*
 * Shows the graphic elements of the active DGN model in a preview window. On a button click the
 * handler copies the model's graphic elements into an agenda, wraps the model in a PreviewControl,
 * puts that control in the form's element host, then shows the agenda, fits, turns to a side view,
 * draws as wireframe and refreshes. Exceptions are shown in a message box.
 */
using System;
using System.Windows.Forms;
using Bentley.MstnPlatformNET;
using Bentley.DgnPlatformNET;

namespace csAddins
{
    public partial class PreviewTools : Form
    {
       
        public PreviewTools()
        {
            InitializeComponent();
        }

        private void ShowCurrentModelBtn_Click(object sender, EventArgs e)
        {
            var theModel = Session.Instance.GetActiveDgnModel();
            try
            {
                ElementAgenda agenda = new ElementAgenda();
                agenda.Source = ModifyElementSource.Unknown;
                ModelElementsCollection eles = theModel.GetGraphicElements();
                var  iter=eles.GetEnumerator();
                while (iter.MoveNext())
                {
                    agenda.Insert(iter.Current, false);
                }
                // PreviewControl takes a raw DgnModel pointer, so the managed model's native
                // handle is read here and cast inside the unsafe block.
                System.IntPtr pmodel = theModel.GetNative();
                unsafe
                {
                    Bentley.DgnPlatform.PreviewControl previewControl = new Bentley.DgnPlatform.PreviewControl((Bentley.DgnPlatform.DgnModel*)pmodel.ToPointer());
                    // Each click builds a new control, which replaces the host's earlier child.
                    elementHost1.Child = previewControl;
                    // The elements are shown first, so the view is fitted around them.
                    previewControl.ShowPreview(agenda);
                    previewControl.FitToView();
                    previewControl.Rotate(Bentley.DgnPlatform.RotationMode.SideView);
                    previewControl.SetRenderMode(Bentley.DgnPlatform.RenderMode.Wire);
                    previewControl.Refresh();
                }
             
               
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message+":"+ex.StackTrace);
                return;
            }
            
            

        }


        private void PreviewTools_Load(object sender, EventArgs e)
        {

        }
    }
}
