/*
 * Builds the computed description of a raw material by joining the linked material's description,
 * a section-shape name and a measurement text. Both helpers switch on the same Sezione code, so
 * the name and the measurements always describe the same shape.
 */
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Presentation;
using Microsoft.LightSwitch.Presentation.Extensions;

namespace LightSwitchApplication
{
    public partial class MaterialeGrezzo
    {
        /// <summary>
        /// For example, with Sezione 1 the result reads as the material description, then "Tubo",
        /// then "De" and the outer diameter, then "Di" and the inner diameter.
        /// </summary>
        partial void Descrizione_Compute(ref string result)
        {
            // Set result to the desired field value
            string desc = this.Materiale.Descrizione;
            string nomeSezione = GetNomeSezione(this.Sezione);
            string misura = GetMisure(this.Sezione);

            result = string.Format("{0}", desc);
            // Each part is appended with a leading space even when empty, so an unknown code
            // leaves the description followed by two spaces.
            result += string.Format(" {0}", nomeSezione);
            result += string.Format(" {0}", misura);
        }

        /// <summary>
        /// The codes here must stay aligned with the cases in GetMisure.
        /// </summary>
        private string GetNomeSezione(short sezione)
        {
            switch (sezione)
            {
                case 0:
                    return "Tondo";
                case 1:
                    return "Tubo";
                case 2:
                    return "Piatto";
                case 3:
                    return "Quadro";
                case 4:
                    return "Angolare";
                case 5:
                    return "Esagono";
                case 6:
                    return "BarraFilettata";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Code 6 has a name but no case here, so only the name follows the description.
        /// </summary>
        private string GetMisure(short sezione)
        {
            switch (sezione)
            {
                case 0:
                    return "De " + this.DiametroEsterno;
                case 1:
                    return "De " + this.DiametroEsterno + " Di " + this.DiametroInterno;
                case 2:
                    return this.LatoMaggiore + " x " + this.LatoMinore;
                case 3:
                    return "Lato = " + this.LatoMaggiore;
                case 4:
                    return this.LatoMaggiore + " x " + this.LatoMinore + " Sp. " + this.ChiaveEsagono;
                case 5:
                    return "Chiave " + this.ChiaveEsagono;
                default:
                    return string.Empty;
            }
        }




    }
}
