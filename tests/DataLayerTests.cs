/*
 * Checks the data layer the screens build on. StartApplication starts the host and an Application
 * over an empty store and returns a new DataWorkspace; ClientTests reuses it. The tests cover the
 * computed properties TotaleRiga and Descrizione, the ids given on save, reading saved records
 * back through a second workspace, and Single versus SingleOrDefault on a missing id.
 */
using System;
using System.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch.Hosting;
using Xunit;

namespace LightSwitchApplication.Tests
{
    [Collection("LightSwitch runtime")]
    public class DataLayerTests
    {
        /// <summary>Starts the host over 001 and 009 with an empty store, and the application.</summary>
        internal static DataWorkspace StartApplication()
        {
            LightSwitchHost host = new LightSwitchHost(typeof(DataWorkspace).Assembly, typeof(Application).Assembly);
            // The Application is not kept here. ClientTests reaches it afterwards through
            // Application.Current.
            new Application(host.ApplicationDefinition);
            return new DataWorkspace();
        }

        /// <summary>
        /// All measures are fixed and only the section code varies, so the descriptions differ only
        /// in what each section prints.
        /// </summary>
        private static MaterialeGrezzo RawMaterial(ApplicationData data, short sezione)
        {
            Materiale materiale = data.Materiali.AddNew();
            materiale.Descrizione = "Acciaio";
            MaterialeGrezzo grezzo = data.MaterialiGrezzi.AddNew();
            grezzo.Materiale = materiale;
            grezzo.Sezione = sezione;
            grezzo.DiametroEsterno = 20;
            grezzo.DiametroInterno = 12;
            grezzo.LatoMaggiore = 40;
            grezzo.LatoMinore = 30;
            grezzo.ChiaveEsagono = 4;
            return grezzo;
        }

        [Fact]
        public void TotaleRigaIsPriceTimesQuantityAndFollowsAnEdit()
        {
            DettaglioDocumento riga = StartApplication().ApplicationData.DettagliDocumento.AddNew();
            riga.PrezzoUnitario = 2.5m;
            riga.Quantità = 4;
            // TotaleRiga is recomputed on each read: 2.5 × 4 = 10, and after the edit 2.5 × 6 =
            // 15.
            Assert.Equal(10m, riga.TotaleRiga);
            riga.Quantità = 6;
            Assert.Equal(15m, riga.TotaleRiga);
        }

        [Fact]
        public void RawMaterialDescriptionNamesMaterialSectionAndMeasures()
        {
            ApplicationData data = StartApplication().ApplicationData;
            // Section 0 prints only the outer diameter 20, and section 1 adds the inner 12.
            // Section 4 prints the sides 40 x 30 and the hexagon key 4 after "Sp.". Section 6
            // prints no measure and keeps a trailing space. A raw material with no Materiale
            // throws NullReferenceException when its description is read.
            Assert.Equal("Acciaio Tondo De 20", RawMaterial(data, 0).Descrizione);
            Assert.Equal("Acciaio Tubo De 20 Di 12", RawMaterial(data, 1).Descrizione);
            Assert.Equal("Acciaio Angolare 40 x 30 Sp. 4", RawMaterial(data, 4).Descrizione);
            Assert.Equal("Acciaio BarraFilettata ", RawMaterial(data, 6).Descrizione);
            MaterialeGrezzo senzaMateriale = data.MaterialiGrezzi.AddNew();
            Assert.Throws<NullReferenceException>(() => senzaMateriale.Descrizione);
        }

        [Fact]
        public void SavingGivesIdsAndKeepsTheLinksBetweenCustomerOrderAndLines()
        {
            ApplicationData data = StartApplication().ApplicationData;
            Anagrafica cliente = data.Anagrafiche.AddNew();
            cliente.RagioneSociale = "Officina Rossi";
            Documento ordine = data.Documenti.AddNew();
            ordine.Anagrafica = cliente;
            DettaglioDocumento prima = data.DettagliDocumento.AddNew();
            prima.Documento = ordine;
            DettaglioDocumento seconda = data.DettagliDocumento.AddNew();
            seconda.Documento = ordine;
            data.SaveChanges();

            // Ids count from 1 within each set: the two lines get 1 and 2, and the one order gets
            // 1.
            Assert.Equal(new[] { 1, 2 }, new[] { prima.Id, seconda.Id });
            Assert.Equal(1, ordine.Id);

            // A second workspace reads the saved data back from the store.
            ApplicationData letti = new DataWorkspace().ApplicationData;
            Anagrafica riletto = letti.Anagrafiche_Single(cliente.Id);
            Documento ordineRiletto = Assert.Single(riletto.Documenti);
            // The navigation collection and its Query form list the same lines. Following a line
            // back to its order and customer reaches the very same customer instance, and
            // DocumentiQuery returns the same order object as Documenti.
            Assert.Equal(new[] { 1, 2 }, ordineRiletto.DettagliDocumento.Select(d => d.Id).OrderBy(i => i));
            Assert.Equal(new[] { 1, 2 }, ordineRiletto.DettagliDocumentoQuery.Select(d => d.Id).OrderBy(i => i));
            Assert.Same(ordineRiletto, Assert.Single(riletto.DocumentiQuery));
            Assert.Same(riletto, ordineRiletto.DettagliDocumento.First().Documento.Anagrafica);
        }

        [Fact]
        public void SingleThrowsAndSingleOrDefaultGivesNullForAMissingId()
        {
            ApplicationData data = StartApplication().ApplicationData;
            // No document has Id 42 in the empty store.
            Assert.Throws<InvalidOperationException>(() => data.Documenti_Single(42));
            Assert.Null(data.Documenti_SingleOrDefault(42));
        }
    }
}
