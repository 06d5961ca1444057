using System.Security.Cryptography;


namespace RALNOZA.EVLADORInterface
{
}
