/*
 * Person name in three parts whose ToString joins them with single spaces.
 */
namespace Syletro.Pellelix.Api.Forms
{
    public class Fio
    {
        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string Patronymic { get; set; }

        public override string ToString()
        {
            // Null parts become empty text but keep their separators, so a missing Patronymic
            // leaves a trailing space.
            return LastName + " " + FirstName + " " + Patronymic;
        }
    }
}
