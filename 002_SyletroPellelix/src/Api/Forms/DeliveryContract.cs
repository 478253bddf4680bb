/*
 * Contract details attached to a delivery: a number string, a date and an integer Deferment.
 */
using System;
using Syletro.Pellelix.Api.Forms;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Сведения по договору
    /// </summary>
    [Serializable]
    public class DeliveryContract {
        public string Number { get; set; }

        public DateTime Date { get; set; }

        public int Deferment { get; set; }
    }
}
