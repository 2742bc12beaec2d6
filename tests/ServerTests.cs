/*
 * Tests that start the host on the application's assembly, then drive the generated domain
 * service, the data workspace and the entity classes against the in-memory store. xUnit builds a
 * new instance of the class for each test, so the constructor restarts the host before every test
 * and replaces the host's static module, factories and current application. The store's tables and
 * key counters carry over from one test to the next, so tests never expect an empty table or a
 * fixed key; they filter and compare by the keys they created. Parallel runs are switched off
 * because every test shares this static state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using LightSwitchApplication;
using LightSwitchApplication.Implementation;
using Microsoft.LightSwitch.Server;
using Xunit;
using Impl = ApplicationData.Implementation;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LightSwitchApplication.Tests
{
    /// <summary>The server's work, through the program as the host's start joins it; the store lives for the process.</summary>
    public class ServerTests
    {
        public ServerTests()
        {
            ServerApplicationHost.Start(typeof(Product).Assembly);
        }

        [Fact]
        public void StartCreatesTheApplicationAsItsModuleFromTheShippedModel()
        {
            // The test expects the module factory named after the model's module to return the
            // application itself as the module.
            IServerApplication application = ServerApplicationHost.Start(typeof(Product).Assembly);

            Assert.Same(application, Application.Current);
            Assert.Same(application, ServerApplicationHost.Module);
            Assert.Equal("LightSwitchApplication", application.ApplicationDefinition.Module.Name);
            // Entity sets keep the order in which the model fragments list them.
            Assert.Equal(new[] { "Products", "ScheduleViewAppts" }, application.ApplicationDefinition.EntitySets.Select(s => s.Name));
        }

        [Fact]
        public void ProductsAreInsertedUpdatedAndDeletedThroughTheDomainService()
        {
            Impl.Product chair = new Impl.Product { Name = "Chair" };
            Impl.Product desk = new Impl.Product { Name = "Desk" };
            Submit(Entry(chair, DomainOperation.Insert), Entry(desk, DomainOperation.Insert));
            // Keys come from a counter per set that is raised once for each added row. If
            // Products' last key was 4, chair gets 5 and desk 6, so only the difference is
            // asserted.
            Assert.Equal(chair.Id + 1, desk.Id);

            // The update and delete entries are new objects carrying only the key and values, not
            // the instances inserted above, so the service has to match them to stored rows by Id.
            Submit(new ChangeSetEntry(new Impl.Product { Id = chair.Id, Name = "Armchair" }, new Impl.Product { Id = chair.Id, Name = "Chair" }, DomainOperation.Update),
                Entry(new Impl.Product { Id = desk.Id, Name = "Desk" }, DomainOperation.Delete));

            ApplicationDataDomainService service = new ApplicationDataDomainService();
            // Products_All also returns other tests' products, so only the two keys made here are
            // checked.
            Assert.Equal(new[] { "Armchair" }, service.Products_All(null).Where(p => p.Id == chair.Id || p.Id == desk.Id).Select(p => p.Name));
            Assert.Equal("Armchair", service.Products_Single(null, chair.Id).Single().Name);
            Assert.Equal("Armchair", service.Products_SingleOrDefault(null, chair.Id).Single().Name);
            // A missing key gives an empty result rather than an exception.
            Assert.Empty(service.Products_SingleOrDefault(null, desk.Id));
        }

        [Fact]
        public void AppointmentsAreStoredForTheirProductAndDeleted()
        {
            Impl.Product room = new Impl.Product { Name = "Room" };
            Submit(Entry(room, DomainOperation.Insert));
            // The product is submitted first so that its key exists to set as each appointment's
            // foreign key.
            Impl.ScheduleViewAppt standup = Appointment(room.Id, "Standup");
            Impl.ScheduleViewAppt review = Appointment(room.Id, "Review");
            Submit(Entry(standup, DomainOperation.Insert), Entry(review, DomainOperation.Insert));

            ApplicationDataDomainService service = new ApplicationDataDomainService();
            Assert.Equal("Review", service.ScheduleViewAppts_Single(null, review.Id).Single().Subject);
            Impl.Product stored = service.Products_Single(null, room.Id).Single();
            // The stored product's appointment list is filled because loading attaches the rows of
            // every set to the context. The keys are sorted so that the order of the rows does not
            // matter.
            Assert.Equal(new[] { standup.Id, review.Id }, stored.ScheduleViewAppts.Select(a => a.Id).OrderBy(id => id));

            Impl.ScheduleViewAppt detached = Appointment(room.Id, "Standup");
            detached.Id = standup.Id;
            Submit(Entry(detached, DomainOperation.Delete));
            Assert.Empty(new ApplicationDataDomainService().ScheduleViewAppts_SingleOrDefault(null, standup.Id));
            // Only appointments that point at this test's product are counted, because other tests
            // also store appointments.
            Assert.Single(new ApplicationDataDomainService().ScheduleViewAppts_All(null), a => a.Product_ScheduleViewAppt == room.Id);
        }

        [Fact]
        public void RequiredValuesMissingIdsAndQueryOperatorsAreRefused()
        {
            Assert.Throws<ConstraintException>(() => new Impl.Product { Name = null });
            Assert.Throws<ConstraintException>(() => new Impl.ScheduleViewAppt { Subject = null });

            ApplicationDataDomainService service = new ApplicationDataDomainService();
            // A null key gives an empty result rather than an exception.
            Assert.Empty(service.Products_Single(null, null));
            Assert.Empty(service.ScheduleViewAppts_Single(null, null));
            Assert.Throws<NotSupportedException>(() => service.Products_All("$orderby=Name"));
        }

        [Fact]
        public void PermissionsAnswerFromTheModel()
        {
            ApplicationDataDomainService service = new ApplicationDataDomainService();

            // An entity set that the model does not name throws ArgumentException instead of
            // returning a value.
            Assert.Equal(7, service.__GetEntitySetCanInformation("Products"));
            Assert.Equal(7, service.__GetEntitySetCanInformation("ScheduleViewAppts"));
            Assert.True(service.__CanExecuteOperation("ScheduleViewAppts_All"));
            Assert.False(service.__CanExecuteOperation("Products_Delete"));
            Assert.Throws<ArgumentException>(() => service.__GetEntitySetCanInformation("Orders"));
        }

        [Fact]
        public void AProductOfTheDataWorkspaceIsSavedAndListsItsAppointments()
        {
            DataWorkspace workspace = new DataWorkspace();
            Product product = new Product(workspace.ApplicationData.Products);
            List<string> changed = new List<string>();
            product.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            product.Name = "Projector";
            Assert.Equal("Projector", product.Name);
            Assert.Contains("Name", changed);

            // Saving assigns the key. The counter is raised before it is used, so the first key of
            // a set is 1, never 0.
            workspace.ApplicationData.SaveChanges();
            Assert.NotEqual(0, product.Id);
            Impl.ScheduleViewAppt install = Appointment(product.Id, "Install");
            Impl.ScheduleViewAppt service = Appointment(product.Id, "Service");
            // The appointments are stored through a separate domain service, yet the workspace's
            // product still finds them in the shared store.
            Submit(Entry(install, DomainOperation.Insert), Entry(service, DomainOperation.Insert));

            Assert.Equal(new[] { install.Id, service.Id }, product.ScheduleViewApptsQuery.Select(a => ((Impl.ScheduleViewAppt)a.Details.ImplementationEntity).Id).OrderBy(id => id));
            // Each appointment must refer back to the very implementation object behind this
            // product, not to a copy of it.
            Assert.All(product.ScheduleViewAppts, a => Assert.Same(product.Details.ImplementationEntity, a.Details.ImplementationEntity.Product));
            Assert.Equal(2, product.ScheduleViewAppts.Count());
            Assert.Throws<ConstraintException>(() => product.Name = null);
        }

        [Fact]
        public void AProductWithoutAnEntitySetGetsItsMappedImplementation()
        {
            Assert.IsType<Impl.Product>(new Product().Details.ImplementationEntity);
        }

        private static void Submit(params ChangeSetEntry[] entries)
        {
            new ApplicationDataDomainService().Submit(new ChangeSet(entries));
        }

        private static ChangeSetEntry Entry(object entity, DomainOperation operation)
        {
            // These entries carry no original entity, so looking one up gives null.
            return new ChangeSetEntry(entity, null, operation);
        }

        private static Impl.ScheduleViewAppt Appointment(int productId, string subject)
        {
            // The appointment lasts one hour from the start of today, gets a new GUID string and
            // points at the given product through its foreign key.
            return new Impl.ScheduleViewAppt { Subject = subject, StartDate = DateTime.Today, EndDate = DateTime.Today.AddHours(1), ApptGuid = Guid.NewGuid().ToString(), Product_ScheduleViewAppt = productId };
        }
    }
}
