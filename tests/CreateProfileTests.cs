/*
 * Runs the stub host in-process on a temporary file of element ids and the key-in csAddins
 * CreateProfile, then compares the captured console lines. The host prints the key-in's result
 * first and then one line per element, in file order.
 */
using System;
using System.IO;
using Xunit;

public class CreateProfileTests
{
    static string[] RunHost(string model, string keyin)
    {
        var file = Path.GetTempFileName();
        // The trailing newline adds no empty last line, because File.ReadAllLines drops it, so the
        // host never parses an empty id.
        File.WriteAllText(file, model);
        var output = new StringWriter();
        Console.SetOut(output);
        Host.Main(new[] { file, keyin });
        // RemoveEmptyEntries drops the empty piece after the final newline, so the array holds
        // only the printed lines.
        return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void CreateProfileGivesOnly1231APersistedActiveProfile()
    {
        Assert.Equal(new[] { "csAddins CreateProfile: done", "1230: no profile", "1231: profile 450..750 (100,100) (600,110) (1000,105)", "1232: no profile" },
            RunHost("1230\n1231\n1232\n", "csAddins CreateProfile"));
        // Without 1231 in the model, the key-in still reports done, but no element gets a profile.
        Assert.Equal(new[] { "csAddins CreateProfile: done", "1230: no profile", "1232: no profile" },
            RunHost("1230\n1232\n", "csAddins CreateProfile"));
    }
}
