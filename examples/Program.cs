/*
 * Saves three clients, each with a fresh random licence and an activation window placed around the
 * same instant, then renames one and saves it again. It lists the clients with and without the
 * active filter and looks up the expired one by licence. Then it logs one audit event for the
 * renamed client and catches the ValidationException an empty name raises.
 */
using System;
using System.Collections.Generic;
using DalnoMex.Core.Objects;
using DalnoMex.Core.Services;
using DalnoMex.Shared.Enums;
using DalnoMex.Shared.Interfaces;
using DalnoMex.Shared.Validation;

namespace DalnoMex.Example
{
    /// <summary>
    /// Saves three clients, updates one, lists and looks them up, writes one audit event and shows
    /// what validation says to a client without a name.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            ClientService clients = new ClientService();
            // One timestamp anchors every window. For example, the expired client runs from thirty
            // days ago to one day ago, and the future one starts thirty days ahead.
            DateTime now = DateTime.UtcNow;

            IClient active = clients.SaveClient(new ClientInfo { Name = "Active client", License = Guid.NewGuid(), ActivateDate = now.AddDays(-1) });
            IClient expired = clients.SaveClient(new ClientInfo { Name = "Expired client", License = Guid.NewGuid(), ActivateDate = now.AddDays(-30), DeactivateDate = now.AddDays(-1) });
            IClient ahead = clients.SaveClient(new ClientInfo { Name = "Future client", License = Guid.NewGuid(), ActivateDate = now.AddDays(30) });
            Print("Saved", new[] { active, expired, ahead });

            active.Name = "Active client (renamed)";
            // The IClient passed back in already carries the ClientId from its first save, so this
            // call updates that row; the tests check the id stays the same.
            Print("Updated", new[] { clients.SaveClient(active) });

            // With true, the tests show that clients whose window has ended or not yet begun are
            // left out; with false, every client is listed.
            Print("GetClients(true)", clients.GetClients(true));
            Print("GetClients(false)", clients.GetClients(false));
            Print("GetClientByLicense(" + expired.License + ")", new[] { clients.GetClientByLicense(expired.License) });

            // The last argument is stored as the event's AffectedObjectId; the tests find the
            // event again by that id.
            new AuditService().SaveAuditEvent(AuditEventType.LoginEvent, active, "Example login", active.ClientId);
            Console.WriteLine("Saved a LoginEvent audit event for client " + active.ClientId);

            try
            {
                // An empty Name breaks the client rules, so SaveClient throws. Only
                // ValidationException is caught here, so any other error still ends the program.
                clients.SaveClient(new ClientInfo { Name = "", License = Guid.NewGuid(), ActivateDate = now });
            }
            catch (ValidationException ex)
            {
                Console.WriteLine("SaveClient with an empty name: " + ex.Message);
            }
        }

        static void Print(string title, IEnumerable<IClient> list)
        {
            Console.WriteLine(title + ":");
            foreach (IClient c in list)
            {
                // A null DeactivateDate prints as "-"; both dates otherwise use the "u" universal
                // sortable format.
                Console.WriteLine("  {0} {1} licence {2} active {3:u} to {4}", c.ClientId, c.Name, c.License, c.ActivateDate, c.DeactivateDate.HasValue ? c.DeactivateDate.Value.ToString("u") : "-");
            }
        }
    }
}
