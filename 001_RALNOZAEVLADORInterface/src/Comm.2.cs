namespace RALNOZA.EVLADORInterface
{
}
