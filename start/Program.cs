// The program's start: composes the MEF exports of 001, 009 and 007, builds the application
// definition from their model fragments, seeds a little data through the data layer, creates the
// Application, prints the navigation its model lists, opens the startup screen and prints what that
// screen's collections hold.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Hosting;

namespace LightSwitchApplication.Start
{
    internal static class Program
    {
        private static void Main()
        {
            // The host gets three assemblies: the one holding DataWorkspace, the one holding
            // Application, and the common controls module's. The loop below reads its
            // ModuleLoaders keys as module names.
            LightSwitchHost host = new LightSwitchHost(typeof(DataWorkspace).Assembly, typeof(Application).Assembly, typeof(Infragistics.LightSwitch.Extensions.Common.CommonControlsModule).Assembly);
            foreach (string module in host.ModuleLoaders.Keys)
            {
                // A fragment is counted when its own Module attribute equals the name. The next
                // loop looks one level down instead, at child Module elements whose Name attribute
                // matches.
                Console.WriteLine("Module " + module + ": " + host.ApplicationDefinition.Fragments.Count(f => (string)f.Attribute("Module") == module) + " model fragment(s)");
                foreach (XElement item in host.ApplicationDefinition.Fragments.Elements("Module").Where(m => (string)m.Attribute("Name") == module).Elements())
                {
                    Console.WriteLine("  " + item.Name + " " + (string)item.Attribute("Name") + ": " + (string)item.Attribute("DisplayName"));
                }
            }

            Application application = new Application(host.ApplicationDefinition);
            Seed(new DataWorkspace());

            // Application elements are searched for among the fragments' children, and First
            // throws if no fragment holds one.
            XElement model = host.ApplicationDefinition.Fragments.Elements("Application").First();
            Console.WriteLine();
            Console.WriteLine("Navigation:");
            foreach (XElement item in model.Elements("NavigationItem"))
            {
                Console.WriteLine("  " + (string)item.Attribute("Screen"));
            }

            string startup = (string)model.Attribute("StartupScreen");
            IScreenObject screen = application.Details.OpenScreen(startup);
            Console.WriteLine();
            // The screen is marked active only when ActiveScreen is this same object right after
            // OpenScreen.
            Console.WriteLine("Startup screen " + screen.Name + (application.Details.ActiveScreen == screen ? " (active)" : string.Empty) + ":");
            // A generic type's Name carries its arity suffix, as in VisualCollection`1, so the
            // prefix test matches a VisualCollection of any entity type. All other properties are
            // skipped.
            foreach (PropertyInfo property in screen.GetType().GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.Name.StartsWith("VisualCollection", StringComparison.Ordinal)))
            {
                IEnumerable items = (IEnumerable)property.GetValue(screen);
                Console.WriteLine("  " + property.Name + ":");
                foreach (object entity in items)
                {
                    Console.WriteLine("    " + Describe(entity));
                }
            }
        }

        /// <summary>
        /// Adds one Anagrafica, one Articolo and one Lavorazione. Then, for each of the two codes,
        /// it adds a Documento with one DettaglioDocumento and one DettaglioLavorazione, all linked
        /// to those three, and stores everything with a single SaveChanges.
        /// </summary>
        private static void Seed(DataWorkspace workspace)
        {
            ApplicationData data = workspace.ApplicationData;
            Anagrafica cliente = data.Anagrafiche.AddNew();
            cliente.RagioneSociale = "Officina Rossi";
            Articolo flangia = data.Articoli.AddNew();
            flangia.CodiceArticolo = "FL-20";
            flangia.Descrizione = "Flangia";
            Lavorazione tornitura = data.Lavorazioni.AddNew();
            tornitura.Descrizione = "Tornitura";
            tornitura.CostoOrario = 40m;
            // Index and code pair up. i = 0 gives ORD-2 with Data on day 10, Quantità 10,
            // DataConsegna on day 1 and Ore 1. i = 1 gives ORD-1 with day 9, Quantità 20, day 2
            // and Ore 2, so the later code carries the earlier Data.
            string[] codici = { "ORD-2", "ORD-1" };
            for (int i = 0; i < codici.Length; i++)
            {
                Documento ordine = data.Documenti.AddNew();
                ordine.CodiceOrdine = codici[i];
                ordine.Data = new DateTime(2024, 3, 10 - i);
                ordine.Archiviato = false;
                ordine.Anagrafica = cliente;
                DettaglioDocumento riga = data.DettagliDocumento.AddNew();
                riga.Documento = ordine;
                riga.Articolo = flangia;
                riga.Quantità = 10 * (i + 1);
                riga.PrezzoUnitario = 3.5m;
                riga.DataConsegna = new DateTime(2024, 4, 1 + i);
                DettaglioLavorazione lavoro = data.DettagliLavorazione.AddNew();
                lavoro.DettaglioDocumento = riga;
                lavoro.Lavorazione = tornitura;
                lavoro.Ore = 1 + i;
            }
            data.SaveChanges();
        }

        private static string Describe(object entity)
        {
            // DeclaredOnly keeps to properties that the entity's own class declares. IsPlain drops
            // references such as Anagrafica, so only scalar values print. A null value prints as
            // the name and an equals sign with nothing after it.
            IEnumerable<string> values = entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(p => IsPlain(p.PropertyType))
                .Select(p => p.Name + "=" + p.GetValue(entity));
            return entity.GetType().Name + " " + string.Join(", ", values);
        }

        private static bool IsPlain(Type type)
        {
            // Nullable types are unwrapped first, so int? or DateTime? counts as plain. Enums and
            // Guid are not primitive and are left out.
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }
    }
}
