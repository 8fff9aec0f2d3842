/*
 * Adds one host command that exports the name and formula of every property in the current
 * property list to a JSON file. Module registers the plug-in in Unity under a name. The host calls
 * Initialize, which builds the command object, and it must run before GetUICommandList: until then
 * the returned entry carries a null command. Running the command resolves the property list from
 * the container and copies each property into an AFAMPropertyInfo. It then writes the list with
 * DataContractJsonSerializer and reports success or the I/O error in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Input;
using BelneLia.TorroRex.Infrastructure;
using BelneLia.TorroRex.UI.Infrastructure;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Unity;

namespace AFAM.AthenaSupporter
{
    public class AFAMAthenaSupporterPlugin : AFAMBasicPlugIn
    {
        IUnityContainer _container;
        IEventAggregator _eventAggregator;
        public IUnityContainer UnityContainer { get => _container; set => _container = value; }
        public IEventAggregator EventAggregator { get => _eventAggregator; set => _eventAggregator = value; }

        public AFAMAthenaSupporterPlugin(IUnityContainer container, IEventAggregator eventAggregator)
        {
            UnityContainer = container;
            EventAggregator = eventAggregator;

            // The inherited Error flag starts cleared when the plug-in is built.
            Error = false;
        }

        public override bool Initialize(object args)
        {
            // Always reports success; the only work is building the command.
            InitializeCommands();
            return true;
        }
        public override IEnumerable<IAfamPlugInCommand> GetUICommandList()
        {
            var registersList = new List<IAfamPlugInCommand>();
            // Tab, group and control names place the button in the host UI.
            IAfamPlugInCommand registersItem = new AfamPlugInCommand
            {
                TabItemName = "AFAMTabHome",
                GroupItemName = "AthenaSupporter",
                ControlItemName = "GeneratePropertyFormulas",
                ControlItemDisplayName = "Generate Property Formulas",
                ImplementCommand = GeneratePropertyFormulasCommand,
                sToolTip = "tool tip"
            };
            registersList.Add(registersItem);

            return registersList;
        }
        public void InitializeCommands()
        {
            GeneratePropertyFormulasCommand = new DelegateCommand<object>(
                ExecuteGeneratePropertyFormulasCommand, CanGeneratePropertyFormulasCommand);
        }
        ICommand GeneratePropertyFormulasCommand { get; set; }
        void ExecuteGeneratePropertyFormulasCommand(object args)
        {
            IAfamDocument doc = UnityContainer.Resolve<IAfamDocument>();
            IAfamPropertyList pl = UnityContainer.Resolve<IAfamPropertyList>();

            // get properties
            List<AFAMPropertyInfo> propertyInfos = new List<AFAMPropertyInfo>();
            // An empty property list still produces a file, written as [].
            pl.Properties.ToList().ForEach(p => {
                propertyInfos.Add(new AFAMPropertyInfo { Name = p.Name, Formula = p.FormulaString });
            });
            // save to file
            try
            {
                // FileMode.Create replaces any earlier file, so only the latest export is kept.
                using (var fs = new FileStream(@"D:\test\property.json", FileMode.Create, FileAccess.Write))
                {
                    DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(List<AFAMPropertyInfo>));
                    // Data members are written in name order, so one property becomes
                    // {"Formula":"B*2","Name":"A"}; a null formula is written as null.
                    ser.WriteObject(fs, propertyInfos);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // A missing drive or folder, or no write access, is shown to the user instead of
                // "Created!", and the host goes on.
                MessageBox.Show(ex.Message);
                return;
            }

            MessageBox.Show("Created!");
        }

        /// <summary>
        /// Returns true whatever document is resolved, so the button stays enabled.
        /// </summary>
        bool CanGeneratePropertyFormulasCommand(object args)
        {
            IAfamDocument doc = UnityContainer.Resolve<IAfamDocument>();
            return true;
        }


    }

    public class AfamPlugInCommand : AfamBasicPlugInCommand
    {
        public override bool IsShowInCurrentContext(string navtype)
        {
            // The comparison is exact and case-sensitive: "CaseView" and "Context" show the
            // button, while "caseview", null or any other value hides it.
            if (String.Equals(navtype, "CaseView") || String.Equals(navtype, "Context"))
            {
                return true;
            }
            return false;
        }
    }
}
