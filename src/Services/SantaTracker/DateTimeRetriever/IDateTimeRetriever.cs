/*
 * Contract for obtaining a date and time asynchronously from whatever source an implementation
 * chooses.
 */
namespace OBDEVAN.Santa.Mobile.Services.SantaTracker.DateTimeRetriever;

public interface IDateTimeRetriever
{
    Task<DateTime> GetDateTimeAsync();
}
