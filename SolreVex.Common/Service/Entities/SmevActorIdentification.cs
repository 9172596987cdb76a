namespace SolreVex.Common.Service.Entities
{
    /// <summary>
    /// Класс для идентификации участника/организации взаимодествия в СМЭВ
    /// </summary>
    public class SmevActorIdentification : IdentificationBase
    {
    }
}
