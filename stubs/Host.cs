// Stands in for the CAD host program: opens the model, loads the add-in, runs the key-ins, prints the profiles.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Bentley.DgnPlatformNET;
using Bentley.MstnPlatformNET;

public static class Host
{
    public static void Main(string[] args)
    {
        var model = new DgnModel();
        foreach (var line in File.ReadAllLines(args[0]))
        {
            model.Elements.Add(new Element { Id = long.Parse(line) });
        }
        Session.Instance.ActiveModel = model;
        var addIn = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "csAddins.dll"));
        var type = addIn.GetTypes().First(t => t.IsDefined(typeof(AddInAttribute)));
        ((AddIn)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { IntPtr.Zero }, null)).Start(args);
        var handlers = XDocument.Load(addIn.GetManifestResourceStream("CommandTable.xml")).Descendants("KeyinHandler");
        foreach (var keyin in args.Skip(1))
        {
            var handler = handlers.FirstOrDefault(h => keyin.StartsWith((string)h.Attribute("Keyin"), StringComparison.OrdinalIgnoreCase));
            if (handler == null)
            {
                Console.WriteLine(keyin + ": unknown key-in");
                continue;
            }
            var function = (string)handler.Attribute("Function");
            var split = function.LastIndexOf('.');
            try
            {
                addIn.GetType(function.Remove(split)).GetMethod(function.Substring(split + 1)).Invoke(null, new object[] { keyin.Substring(((string)handler.Attribute("Keyin")).Length).Trim() });
                Console.WriteLine(keyin + ": done");
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(keyin + ": " + e.InnerException.Message);
            }
        }
        foreach (var element in model.Elements)
        {
            var profile = element.Alignment?.ActiveProfile?.Element;
            Console.WriteLine(element.Id + ": " + (profile == null ? "no profile" : $"profile {profile.Start}..{profile.End} " + string.Join(" ", profile.Points.Select(p => $"({p.X},{p.Y})"))));
        }
    }
}
