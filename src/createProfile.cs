/*
 * Creates a profile on an existing alignment. openProfile finds the element with a fixed id in the
 * active model, wraps it as an editable alignment, builds a profile element from three points,
 * creates the profile from it inside transient mode, persists it and sets it as the alignment's
 * active profile.
 */
using Bentley.MstnPlatformNET;
using Bentley.DgnPlatformNET;
using Bentley.GeometryNET;
using Bentley.CifNET.SDK.Edit;
using Bentley.CifNET.GeometryModel.SDK.Edit;
using Bentley.CifNET.LinearGeometry;
using Bentley.CifNET.GeometryModel.SDK;
using Bentley.CifNET.SDK;
namespace csAddins
{
    class createProfile
    {
        public static void openProfile(string unparsed)
        {
            DgnModel activeModel = Session.Instance.GetActiveDgnModel();
            long eleID = 1231;
            ElementId id = new ElementId(ref eleID);
            Element e = activeModel.GetDgnModel().FindElementById(id);
            // If no element has that id, or the profile element is null, the method ends without
            // changes.
            if(e!=null)
            {
                var connection = ConsensusConnectionEdit.GetActive();
                var alignment = Alignment.CreateFromElement(connection, e) as AlignmentEdit;
                var geoPts = new DPoint3d[] { new DPoint3d(100, 100), new DPoint3d(600, 110), new DPoint3d(1000, 105) };
                var pf = ProfileElement.Create1(450, 750, geoPts);
                if (pf != null)
                {
                    connection.StartTransientMode();
                    var prof = ProfileEdit.CreateByProfileElement(connection, alignment, pf, true, false);
                    connection.PersistTransients();
                    alignment.SetActiveProfile(prof);
                    return;
                }
            }
        }
    }
}
