namespace ValleRa
{
}
