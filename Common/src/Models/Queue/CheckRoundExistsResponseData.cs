/*
 * Response with a fixed Key that every instance shares; assigning Key has no effect.
 */
namespace Common.Models.Queue
{
    public class CheckRoundExistsResponseData : ResponseData
    {
        public override string Key { get => "CheckRoundExists"; set { } }
        public bool IsCorrect {  get; set; }
        public string Message {  get; set; }
    }
}
