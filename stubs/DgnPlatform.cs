// Stands in for the host's native Bentley.DgnPlatform; PreviewControl shows the ids, settings and fitted ids as text.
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
        string shown = "", framed = "";
        RotationMode rotation;
        RenderMode renderMode;

        public PreviewControl(DgnModel* model)
        {
        }

        public void FitToView()
        {
            framed = shown;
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
            shown = string.Join(" ", agenda.Select(e => e.Id));
        }

        public void Refresh()
        {
            Content = shown + " " + rotation + " " + renderMode + " fit: " + framed;
        }
    }
}
