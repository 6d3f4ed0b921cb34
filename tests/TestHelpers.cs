using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using UO_Bulk_Order_Deeds;
using static BODHelper.BODHelper;

// The program keeps its lists, settings and collection in static fields, so tests run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test from the program's own start state: data tables loaded, no user files.
/// </summary>
public abstract class AppTest
{
    protected AppTest()
    {
        foreach (string f in Directory.GetFiles(Tools.StartupPath(), "My *.xml"))
            File.Delete(f);
        ClearLists();
        BODHelper.BODHelper.InitializeLists();
        Settings.OnTop = true;
        Settings.HighlightShowMeHowToGetIt = false;
        Settings.CheckForNewVersionOnStartup = false;
        Settings.SacrificeExceptionalSmalls = false;
        Settings.ShowUnCombinedSBODsInLBODReport = false;
        Filter.LoadFilter();
        Program.BODFileName = Tools.StartupPath() + "My BODs.xml";
        MyBODs.LoadBODBooks(Program.BODFileName);
        MyBODs.LoadBODs(Program.BODFileName);
        MyBODs.Updated = false;
    }

    /// <summary>
    /// Empties the tables that InitializeLists appends to, as at the program's start; frmMain's
    /// Load fills them again.
    /// </summary>
    protected static void ClearLists()
    {
        foreach (FieldInfo f in typeof(BODHelper.BODHelper).GetFields(BindingFlags.Static | BindingFlags.Public))
        {
            if (f.GetValue(null) is System.Collections.IList list && !list.IsFixedSize)
                list.Clear();
            else if (f.GetValue(null) is System.Collections.IDictionary dict)
                dict.Clear();
        }
    }

    /// <summary>Calls a form's private handler or method.</summary>
    protected static object Call(object target, string method, params object[] args)
    {
        MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        try { return m.Invoke(target, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args); }
        catch (TargetInvocationException ex) { throw ex.InnerException; }
    }

    /// <summary>Reads a form's private control or field.</summary>
    protected static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    /// <summary>
    /// Answers the next modal window whose type is named typeName: act fills it in, then it
    /// closes with the given result.
    /// </summary>
    protected static void OnDialog(string typeName, Action<Form> act, DialogResult result)
    {
        EventHandler handler = null;
        handler = (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType().Name == typeName && f.Visible)
                {
                    Application.Idle -= handler;
                    act(f);
                    f.DialogResult = result;
                    return;
                }
            }
        };
        Application.Idle += handler;
    }

    protected static SBOD AddSmall(string name, string material, byte count, bool exceptional, byte completed)
    {
        SBOD bod = new SBOD();
        bod.ID = Guid.NewGuid().ToString();
        bod.Type = MyBODs.FindBlacksmithCategory(name).Length > 0 ? BODType.Blacksmith : BODType.Tailor;
        bod.Name = name;
        bod.Material = material;
        bod.TotalCount = count;
        bod.Exceptional = exceptional;
        bod.CompletedCount = completed;
        bod.Categories = bod.Type == BODType.Blacksmith ? MyBODs.FindBlacksmithCategory(name) : MyBODs.FindTailorCategory(name);
        bod.CalculateRewards();
        MyBODs.BODs.Add(bod);
        return bod;
    }
}
