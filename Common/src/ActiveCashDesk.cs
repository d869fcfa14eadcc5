/*
 * Carries one logged-in cash desk with its person and update status. Its Key is set freely and is
 * the only thing CompareTo uses, ordinally, so desks with equal Keys compare as equal.
 */
using System;
using Common.Models;

namespace Common
{
    public class ActiveCashDesk : ResponseData, IComparable<ActiveCashDesk>
    {
        public override string Key { get; set; }
        public int Id { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public LoggedPerson Person { get; set; }
        public int CompareTo(ActiveCashDesk other)
        {
            return string.Compare(Key, other.Key, StringComparison.Ordinal);
        }

        public override string ToString()
        {
            return $"Zalogowana kasa: {Id}. Numer: {Number}. NAzwa :{Name}";
        }
        public RaftUpdateStatus UpdateStatus { get; set; }
    }
}
