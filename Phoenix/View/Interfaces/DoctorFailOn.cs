/*
 * Names the doctor field that failed validation; IDoctorManager.Invalidate receives one with the
 * message to show the user.
 */
namespace Phoenix.View.Interfaces
{
    public enum DoctorFailOn
    {
        LastNameIsNum,

        LastNameIsEmpty,

        FirstNameIsNum,

        FirstNameIsEmpty,

        EmailIsNotValid,

        ProPhoneIsNotValid,

        ProMobileIsNotValid,

        StreetIsNum,

        CityIsNum,

        NoSpecialisation
    }
}
