/*
 * Three chat states; Available is zero, the value an unset field holds.
 */
namespace OBDEVAN.Santa.Mobile.Services.Chat;

public enum ChatAvailability
{
    Available,
    Unreachable,
    Unavailable
}
