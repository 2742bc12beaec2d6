// Stand-in for the host framework (Microsoft.LightSwitch), which no registry serves: the server's
// start, the model that it reads, and the bases of the application and its factories.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.Server
{
    public static class ServerApplicationHost
    {
        private static bool s_resourcesHooked;

        public static IModule Module { get; private set; }

        public static IDataServiceFactory DataServiceFactory { get; private set; }

        public static ITypeMappingProvider TypeMappingProvider { get; private set; }

        /// <summary>
        /// Composes the application assembly's parts, reads its model, creates the application
        /// (ApplicationProvider.Current) and gets its module.
        /// </summary>
        public static IServerApplication Start(Assembly applicationAssembly)
        {
            HookEntityFrameworkResources();
            CompositionContainer container = new CompositionContainer(new AssemblyCatalog(applicationAssembly));
            ApplicationDefinition definition = new ApplicationDefinition(container.GetExportedValue<IApplicationDefinitionLoaderService>().LoadModelFragments());
            ApplicationProvider.Current = container.GetExportedValue<IServerApplicationFactory>().CreateApplication(definition, null);
            DataServiceFactory = container.GetExportedValue<IDataServiceFactory>();
            TypeMappingProvider = container.GetExportedValue<ITypeMappingProvider>();
            IModuleFactory moduleFactory = container.GetExportedValues<IModuleFactory>().FirstOrDefault(
                f => f.GetType().GetCustomAttributes(typeof(ModuleFactoryAttribute), false).Cast<ModuleFactoryAttribute>().Any(a => a.Name == definition.Name));
            if (moduleFactory == null)
            {
                throw new InvalidOperationException("No module factory is exported for the module '" + definition.Name + "'.");
            }
            Module = moduleFactory.GetModule(definition);
            return ApplicationProvider.Current;
        }

        // Debian's Mono build of System.Data.Entity lacks the schema resources (System.Data.Resources.*.xsd)
        // that Entity Framework 4 validates metadata against; EntityFramework.dll (6.4.4) carries them
        // under the same names.
        private static void HookEntityFrameworkResources()
        {
            if (s_resourcesHooked)
            {
                return;
            }
            s_resourcesHooked = true;
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
            {
                Assembly schemas = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EntityFramework.dll"));
                return schemas.GetManifestResourceNames().Contains(args.Name) ? schemas : null;
            };
        }
    }
}

namespace Microsoft.LightSwitch.Model
{
    public sealed class EntitySetDefinition
    {
        public EntitySetDefinition(string name, bool canInsert, bool canUpdate, bool canDelete)
        {
            Name = name;
            CanInsert = canInsert;
            CanUpdate = canUpdate;
            CanDelete = canDelete;
        }

        public string Name { get; private set; }

        public bool CanInsert { get; private set; }

        public bool CanUpdate { get; private set; }

        public bool CanDelete { get; private set; }
    }

    /// <summary>The model, read from the fragments that the loader hands in; each stream is closed here.</summary>
    public sealed class ApplicationDefinition : IApplicationDefinition, IModuleDefinition
    {
        public ApplicationDefinition(IEnumerable<Stream> modelFragments)
        {
            EntitySets = new List<EntitySetDefinition>();
            QueryOperations = new List<string>();
            foreach (Stream fragment in modelFragments)
            {
                using (fragment)
                {
                    XElement module = XDocument.Load(fragment).Root;
                    Name = (string)module.Attribute("Name") ?? Name;
                    foreach (XElement entitySet in module.Elements("EntitySet"))
                    {
                        EntitySets.Add(new EntitySetDefinition((string)entitySet.Attribute("Name"), (bool?)entitySet.Attribute("CanInsert") == true,
                            (bool?)entitySet.Attribute("CanUpdate") == true, (bool?)entitySet.Attribute("CanDelete") == true));
                    }
                    foreach (XElement queryOperation in module.Elements("QueryOperation"))
                    {
                        QueryOperations.Add((string)queryOperation.Attribute("Name"));
                    }
                }
            }
            if (Name == null)
            {
                throw new InvalidDataException("The model names no module.");
            }
        }

        public string Name { get; private set; }

        public IModuleDefinition Module
        {
            get { return this; }
        }

        public IList<EntitySetDefinition> EntitySets { get; private set; }

        public IList<string> QueryOperations { get; private set; }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public static class ApplicationProvider
    {
        public static LightSwitch.Server.IServerApplication Current { get; set; }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    public abstract class ServerApplication<TDataWorkspace> : LightSwitch.Server.IServerApplication, IApplication<TDataWorkspace>
    {
        protected ServerApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            ApplicationDefinition = applicationDefinition;
        }

        public IApplicationDefinition ApplicationDefinition { get; private set; }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        protected abstract LightSwitch.Server.IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        LightSwitch.Server.IServerApplication IServerApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            return CreateApplication(applicationDefinition, logicDispatcher);
        }
    }
}
