/*
 * Response with a fixed Key that every instance shares, returning three independent flags from an
 * absence check.
 */
namespace Common.Models.Rafters
{
    public class ExistExcusedAbsenceReponse : ResponseData
    {
        public override string Key { get => "ExistExcusedAbsenceReponse"; set { } }
        public bool ExcusedAbsenceAlreadyExists { get; set; }
        public bool AbsenceExists { get; set; }
        public bool CanAddToOverdue { get; set; }
    }
}
