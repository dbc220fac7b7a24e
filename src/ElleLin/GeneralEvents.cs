/*
 * Event names; their ToString text serves as a messaging service key.
 */
namespace ElleLin
{
    public enum GeneralEvents
    {
        ItemSelected
    }
}
