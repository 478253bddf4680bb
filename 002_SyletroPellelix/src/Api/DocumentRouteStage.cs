/*
 * One stage of a document route: its role, ordering numbers, flags, period, assigned user and who
 * processed it, exposed to COM.
 */
using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    [Serializable]
    [ComVisible(true)]
    [Guid("A40194CB-5BE5-41F5-AB43-678BDC608FEB")]
    public class DocumentRouteStage
    {
        public long Id { get; set; }

        public int RoleId { get; set; }

        public int Number { get; set; }

        public bool IsMandatory { get; set; }

        public bool IsVisible { get; set; }

        public int Sequence { get; set; }

        public string RoleName { get; set; }

        public Participant Side { get; set; }

        /// <summary>
        /// Period is a plain int while PeriodDate is nullable, and the two are stored
        /// independently.
        /// </summary>
        public int Period { get; set; }

        public DateTime? PeriodDate { get; set; }

        /// <summary>
        /// UserId is an int? while ProcessedById is a long?, so a value moved from the second into
        /// the first must fit in an int.
        /// </summary>
        public int? UserId { get; set; }

        public string UserLogin { get; set; }

        public string UserName { get; set; }

        public DateTime? Signed { get; set; }

        public bool IsUserEditable { get; set; }

        public bool IsEditable { get; set; }
        
        public long? ProcessedById { get; set; }
        
        public string ProcessedByLogin { get; set; }
        
        public string ProcessedByUsername { get; set; }
    }
}
