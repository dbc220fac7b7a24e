/*
 * Empty class, assigned to SocialUser's SocialBackendUser property.
 */
namespace ElleLin.Backend
{
    public class BackendUser
    {
    }
}
