/*
 * Opens the application's screens over a small saved data set and checks the rows each screen
 * loads and how dependent lists follow the selected row. StartWithOrders saves one customer, three
 * orders with four lines, two articles and the detail records, then returns Application.Current.
 * The last test reads the model fragments the two module loaders give through MEF. Sharing the
 * "LightSwitch runtime" collection with DataLayerTests keeps xUnit from running these tests in
 * parallel with those while they share the static Application.Current.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch.Hosting;
using Xunit;

namespace LightSwitchApplication.Tests
{
    [Collection("LightSwitch runtime")]
    public class ClientTests
    {
        /// <summary>
        /// StartWithOrders sets both fields so tests can compare the Id of the article a screen
        /// shows.
        /// </summary>
        private Articolo _flangia;
        private Articolo _perno;

        /// <summary>
        /// Two orders of type 0 (the later first) and one of type 1 with Archiviato unset; lines with
        /// their articles, a processing step, and material and cost details of the pin.
        /// </summary>
        private Application StartWithOrders()
        {
            ApplicationData data = DataLayerTests.StartApplication().ApplicationData;
            Anagrafica cliente = data.Anagrafiche.AddNew();
            _flangia = data.Articoli.AddNew();
            _perno = data.Articoli.AddNew();
            // The later order is added first, so the ascending date order a screen shows differs
            // from insertion order.
            Documento tardo = Order(data, cliente, 0, new DateTime(2024, 3, 10), false);
            Documento presto = Order(data, cliente, 0, new DateTime(2024, 3, 9), false);
            Documento altro = Order(data, cliente, 1, new DateTime(2024, 3, 1), null);
            // Delivery days: the flange on day 5 in the later order, the pin on day 2 and the
            // flange on day 3 in the earlier order, and the flange on day 1 in the type 1 order.
            Line(data, tardo, _flangia, 5);
            DettaglioDocumento pernoRiga = Line(data, presto, _perno, 2);
            Line(data, presto, _flangia, 3);
            Line(data, altro, _flangia, 1);
            // Only the pin's line gets a processing step, and only the pin gets material and cost
            // details. A screen showing the flange therefore has empty detail lists.
            DettaglioLavorazione lavoro = data.DettagliLavorazione.AddNew();
            lavoro.DettaglioDocumento = pernoRiga;
            lavoro.Lavorazione = data.Lavorazioni.AddNew();
            MaterialeGrezzo grezzo = data.MaterialiGrezzi.AddNew();
            grezzo.Materiale = data.Materiali.AddNew();
            DettaglioMaterialeArticolo materiale = data.DettagliMaterialeArticolo.AddNew();
            materiale.Articolo = _perno;
            materiale.MaterialeGrezzo = grezzo;
            DettaglioCostoGenerico costo = data.DettagliCostiGenerici.AddNew();
            costo.Articolo = _perno;
            // Saving gives every record its Id before any screen loads data.
            data.SaveChanges();
            return Application.Current;
        }

        private static Documento Order(ApplicationData data, Anagrafica cliente, short tipo, DateTime date, bool? archiviato)
        {
            Documento ordine = data.Documenti.AddNew();
            ordine.Anagrafica = cliente;
            ordine.TipoDocumento = tipo;
            ordine.Data = date;
            ordine.Archiviato = archiviato;
            return ordine;
        }

        /// <summary>
        /// day sets only the day of the month of the delivery date, which the queue test sorts on.
        /// </summary>
        private static DettaglioDocumento Line(ApplicationData data, Documento ordine, Articolo articolo, int day)
        {
            DettaglioDocumento riga = data.DettagliDocumento.AddNew();
            riga.Documento = ordine;
            riga.Articolo = articolo;
            riga.DataConsegna = new DateTime(2024, 4, day);
            return riga;
        }

        [Fact]
        public void EachShowOpensItsScreenAsTheActiveOneWithSavedData()
        {
            Application app = StartWithOrders();
            app.ShowDocumentiListDetail();
            // Two orders are listed because the type 1 order is left out, and the queue holds
            // three lines out of four. After five Show calls, five screens stay open.
            Assert.Equal(2, Assert.IsType<DocumentiListDetail>(app.Details.ActiveScreen).Documenti.Count);
            app.ShowAnagraficheListDetail();
            Assert.Single(Assert.IsType<AnagraficheListDetail>(app.Details.ActiveScreen).Anagrafiche);
            app.ShowArticoliListDetail();
            Assert.Equal(2, Assert.IsType<ArticoliListDetail>(app.Details.ActiveScreen).Articoli.Count);
            app.ShowCodaProduzione();
            Assert.Equal(3, Assert.IsType<CodaProduzione>(app.Details.ActiveScreen).DettagliDocumento.Count);
            app.ShowMagazzinoMateriale();
            Assert.Single(Assert.IsType<MagazzinoMateriale>(app.Details.ActiveScreen).MaterialiGrezzi);
            Assert.Equal(5, app.Details.Screens.Count);
        }

        [Fact]
        public void OrdersScreenListsType0ByDateAndItsDetailsFollowTheSelection()
        {
            Application app = StartWithOrders();
            app.ShowDocumentiListDetail();
            DocumentiListDetail screen = (DocumentiListDetail)app.Details.ActiveScreen;
            // Day 9 comes before day 10 although that order was added second. The first order is
            // selected, so its two lines show, and the selected line is the pin's with its one
            // processing step.
            Assert.Equal(new[] { 9, 10 }, screen.Documenti.Select(d => d.Data.Value.Day));
            Assert.Equal(2, screen.DettagliDocumento.Count);
            Assert.Equal(_perno.Id, screen.DettagliDocumento.SelectedItem.Articolo.Id);
            Assert.Single(screen.DettagliLavorazione);

            // Selecting the flange line empties the processing steps. Selecting the day 10 order
            // then shows its single flange line.
            screen.DettagliDocumento.SelectedItem = screen.DettagliDocumento.Last();
            Assert.Empty(screen.DettagliLavorazione);
            screen.Documenti.SelectedItem = screen.Documenti.Last();
            Assert.Equal(_flangia.Id, Assert.Single(screen.DettagliDocumento).Articolo.Id);

            // Add selects a new unsaved order with Id 0 and no lines. Save gives it Id 4, after
            // the three orders saved before.
            screen.Add();
            Assert.Equal(3, screen.Documenti.Count);
            Assert.Equal(0, screen.Documenti.SelectedItem.Id);
            Assert.Empty(screen.DettagliDocumento);
            screen.Save();
            Assert.Equal(4, screen.Documenti.SelectedItem.Id);
        }

        [Fact]
        public void QueueListsLinesOfOrdersNotArchivedByDeliveryAndFollowsTheSelectedArticle()
        {
            Application app = StartWithOrders();
            app.ShowCodaProduzione();
            CodaProduzione screen = (CodaProduzione)app.Details.ActiveScreen;
            // The lines come sorted by delivery day, and the day 1 line of the type 1 order is not
            // listed. Articolo follows the selected line, first the pin, with its one material and
            // one cost. Cronologia has 1 row for the pin and 3 for the flange, the number of lines
            // each article has across all three orders.
            Assert.Equal(new[] { 2, 3, 5 }, screen.DettagliDocumento.Select(d => d.DataConsegna.Value.Day));
            Assert.Equal(_perno.Id, screen.Articolo.Id);
            Assert.Single(screen.DettaglioMaterialeArticolo);
            Assert.Single(screen.DettagliCostiGenerici);
            Assert.Single(screen.Cronologia);

            screen.DettagliDocumento.SelectedItem = screen.DettagliDocumento.Last();
            Assert.Equal(_flangia.Id, screen.Articolo.Id);
            Assert.Empty(screen.DettaglioMaterialeArticolo);
            Assert.Empty(screen.DettagliCostiGenerici);
            Assert.Equal(3, screen.Cronologia.Count);
        }

        [Fact]
        public void EachLoaderGivesItsModelFragmentThroughMef()
        {
            // ModuleLoaders is keyed by module name, and each loader gives one fragment stream.
            // The common fragment's EntityContainer is named ApplicationData, and the client
            // fragment's Application element names the startup screen.
            LightSwitchHost host = new LightSwitchHost(typeof(DataWorkspace).Assembly, typeof(Application).Assembly);
            XElement common = XElement.Load(host.ModuleLoaders["LightSwitchCommonModule"].LoadModelFragments().Single());
            Assert.Equal("ApplicationData", (string)common.Element("EntityContainer").Attribute("Name"));
            XElement client = XElement.Load(host.ModuleLoaders["LightSwitchApplication"].LoadModelFragments().Single());
            Assert.Equal("DocumentiListDetail", (string)client.Element("Application").Attribute("StartupScreen"));
        }
    }
}
