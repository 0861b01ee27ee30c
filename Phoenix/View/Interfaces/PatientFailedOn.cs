/*
 * Patient form checks that failed, handed with a message to IPatientManager.Invalidate. They cover
 * names, dates, email and required selections.
 */
namespace Phoenix.View.Interfaces
{
    public enum PatientFailedOn
    {
        LastNameEmpty,

        LastNameIsNumber,

        FirstNameEmpty,

        FirstNameIsNumber,

        PlaceOfBirthIsNumber,

        DateOfBirthInFuture,

        InscriptionInFuture,

        EmailInvalid,

        InsuranceNotSelected,

        PracticeNotSelected,

        ReputationNotSelected,

        DobBiggerThanInscription
    }
}
