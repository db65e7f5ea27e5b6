// Stands in for the CAD host's civil geometry API (Bentley.CifNET.*): connections, alignments and profiles.
using System;
using System.Collections.Generic;
using Bentley.CifNET.GeometryModel.SDK;
using Bentley.CifNET.GeometryModel.SDK.Edit;
using Bentley.CifNET.LinearGeometry;
using Bentley.CifNET.SDK;
using Bentley.DgnPlatformNET;
using Bentley.GeometryNET;

namespace Bentley.CifNET.SDK
{
    public class ConsensusConnection
    {
        internal List<ProfileEdit> Transients;
    }
}

namespace Bentley.CifNET.SDK.Edit
{
    public class ConsensusConnectionEdit : ConsensusConnection
    {
        static readonly ConsensusConnectionEdit active = new ConsensusConnectionEdit();

        public static ConsensusConnectionEdit GetActive()
        {
            return active;
        }

        public void StartTransientMode()
        {
            Transients = new List<ProfileEdit>();
        }

        public void PersistTransients()
        {
            Transients.ForEach(p => p.Persisted = true);
            Transients.Clear();
        }
    }
}

namespace Bentley.CifNET.LinearGeometry
{
    public class ProfileElement
    {
        internal double Start, End;
        internal DPoint3d[] Points;

        public static ProfileElement Create1(double start, double end, DPoint3d[] points)
        {
            return new ProfileElement { Start = start, End = end, Points = points };
        }
    }
}

namespace Bentley.CifNET.GeometryModel.SDK
{
    public class Alignment
    {
        public static Alignment CreateFromElement(ConsensusConnection connection, Element element)
        {
            return element.Alignment ?? (element.Alignment = new AlignmentEdit());
        }
    }
}

namespace Bentley.CifNET.GeometryModel.SDK.Edit
{
    public class AlignmentEdit : Alignment
    {
        internal ProfileEdit ActiveProfile;

        public void SetActiveProfile(ProfileEdit profile)
        {
            if (!profile.Persisted)
            {
                throw new InvalidOperationException("The profile is not persisted.");
            }
            ActiveProfile = profile;
        }
    }

    public class ProfileEdit
    {
        internal ProfileElement Element;
        internal bool Persisted;

        public static ProfileEdit CreateByProfileElement(ConsensusConnection connection, AlignmentEdit alignment, ProfileElement element, bool first, bool second)
        {
            var profile = new ProfileEdit { Element = element, Persisted = connection.Transients == null };
            connection.Transients?.Add(profile);
            return profile;
        }
    }
}
