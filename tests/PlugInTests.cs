/*
 * Tests join the plug-in to its host services the way the example program does, but with an empty
 * property list. They check that the register key resolves to AFAMAthenaSupporterPlugin. They
 * check that an initialized plug-in gives exactly one command, with fixed ribbon names, that can
 * execute. They check which navigation types show it. They also check the JSON that
 * AFAMPropertyInfo serializes to.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using AFAM.AthenaSupporter;
using BelneLia.TorroRex.Infrastructure;
using BelneLia.TorroRex.UI.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Unity;
using Xunit;

public class PlugInTests
{
    // Joins the plug-in as the host does: the host's services in a container, Module from it.
    static IAfamPlugIn LoadPlugIn()
    {
        var container = new UnityContainer();
        container.RegisterInstance<IEventAggregator>(new EventAggregator());
        container.RegisterInstance<IAfamDocument>(new AfamDocument());
        // None of these tests use properties, so an empty array is enough.
        container.RegisterInstance<IAfamPropertyList>(new AfamPropertyList(new IAfamProperty[0]));
        container.RegisterInstance<IScreenFactoryCatalog>(new ScreenFactoryCatalog());
        container.RegisterInstance<ICommonShellViewRegistry>(new CommonShellViewRegistry());
        container.Resolve<Module>().Initialize();
        return container.Resolve<IAfamPlugIn>(new AfamPlugInRegister().PlugInRegisterKey);
    }

    [Fact]
    public void ModuleRegistersThePlugInUnderItsKey()
    {
        Assert.IsType<AFAMAthenaSupporterPlugin>(LoadPlugIn());
    }

    [Fact]
    public void InitializedPlugInGivesOneExecutableRibbonButton()
    {
        var plugIn = LoadPlugIn();
        // Initialize must report success; the example program ignores this result.
        Assert.True(plugIn.Initialize(null));
        var command = Assert.Single(plugIn.GetUICommandList());
        Assert.Equal("AFAMTabHome", command.TabItemName);
        Assert.Equal("AthenaSupporter", command.GroupItemName);
        Assert.Equal("GeneratePropertyFormulas", command.ControlItemName);
        Assert.Equal("Generate Property Formulas", command.ControlItemDisplayName);
        Assert.True(command.ImplementCommand.CanExecute(null));
    }

    [Fact]
    public void ButtonShowsOnlyForCaseViewAndContext()
    {
        // GetUICommandList is called here without Initialize, and the test still expects exactly
        // one command.
        var command = Assert.Single(LoadPlugIn().GetUICommandList());
        Assert.True(command.IsShowInCurrentContext("CaseView"));
        Assert.True(command.IsShowInCurrentContext("Context"));
        // A lower-case "caseview" must not match, so the navigation type check is case-sensitive.
        Assert.False(command.IsShowInCurrentContext("caseview"));
    }

    [Fact]
    public void ExportJsonHasNameAndFormulaKeysWithNullFormula()
    {
        var infos = new List<AFAMPropertyInfo> { new AFAMPropertyInfo { Name = "Label", Formula = null } };
        var stream = new MemoryStream();
        new DataContractJsonSerializer(typeof(List<AFAMPropertyInfo>)).WriteObject(stream, infos);
        // The expected text fixes the key order as Formula before Name. It also requires a null
        // Formula to be written as null rather than left out.
        Assert.Equal("[{\"Formula\":null,\"Name\":\"Label\"}]", Encoding.UTF8.GetString(stream.ToArray()));
    }
}
