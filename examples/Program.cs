// Does the host's part: starts the server, submits a product with two appointments through the
// domain service, and reads them back through a second service instance.
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using LightSwitchApplication.Implementation;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Impl = ApplicationData.Implementation;

internal static class Program
{
    private static void Main()
    {
        // The host is started before any service is built, because each data service asks
        // ServerApplicationHost.DataServiceFactory for its implementation in its constructor.
        IServerApplication application = ServerApplicationHost.Start(typeof(LightSwitchApplication.Product).Assembly);
        Console.WriteLine("Module: " + application.ApplicationDefinition.Module.Name);
        foreach (EntitySetDefinition entitySet in application.ApplicationDefinition.EntitySets)
        {
            Console.WriteLine("Entity set: " + entitySet.Name);
        }

        Impl.Product product = new Impl.Product { Name = "Meeting room" };
        // The appointments read product.Id only after the product's own Submit has run, so they go
        // in a second, separate change set.
        Submit(product);
        Submit(Appointment("Planning", product.Id, 9), Appointment("Review", product.Id, 14));

        // A fresh service instance has its own lazily created data service and context, so these
        // reads do not reuse the submits' contexts.
        ApplicationDataDomainService service = new ApplicationDataDomainService();
        foreach (Impl.Product p in service.Products_All(null))
        {
            Console.WriteLine("Product {0}: {1}", p.Id, p.Name);
        }
        foreach (Impl.ScheduleViewAppt a in service.ScheduleViewAppts_All(null))
        {
            Console.WriteLine("Appointment {0}: {1} (product {2})", a.Id, a.Subject, a.Product_ScheduleViewAppt);
        }
    }

    private static void Submit(params object[] entities)
    {
        // Each entity becomes an Insert entry with no original. DomainService.Submit turns each
        // entry into a call to "Insert" plus the type name, here InsertProduct or
        // InsertScheduleViewAppt, and then saves once for the whole set.
        new ApplicationDataDomainService().Submit(new ChangeSet(entities.Select(e => new ChangeSetEntry(e, null, DomainOperation.Insert))));
    }

    private static Impl.ScheduleViewAppt Appointment(string subject, int productId, int hour)
    {
        // For example, an hour of 9 gives today at 09:00, and the appointment ends one hour later
        // at 10:00.
        DateTime start = DateTime.Today.AddHours(hour);
        return new Impl.ScheduleViewAppt { Subject = subject, StartDate = start, EndDate = start.AddHours(1), ApptGuid = Guid.NewGuid().ToString(), Product_ScheduleViewAppt = productId };
    }
}
