// Stands in for the host's native Bentley.DgnPlatform; PreviewControl shows the ids and settings as text.
using System.Linq;
using System.Windows.Controls;

namespace Bentley.DgnPlatform
{
    public struct DgnModel
    {
    }

    public enum RotationMode
    {
        SideView
    }

    public enum RenderMode
    {
        Wire
    }

    public unsafe class PreviewControl : ContentControl
    {
        internal DgnModel* Model;
        bool fitToView;
        RotationMode rotation;
        RenderMode renderMode;

        public PreviewControl(DgnModel* model)
        {
            Model = model;
        }

        public void FitToView()
        {
            fitToView = true;
        }

        public void Rotate(RotationMode mode)
        {
            rotation = mode;
        }

        public void SetRenderMode(RenderMode mode)
        {
            renderMode = mode;
        }

        public void ShowPreview(Bentley.DgnPlatformNET.ElementAgenda agenda)
        {
            Content = string.Join(" ", agenda.Select(e => e.Id)) + " " + rotation + " " + renderMode + (fitToView ? " fit" : "");
        }

        public void Refresh()
        {
            InvalidateVisual();
        }
    }
}
