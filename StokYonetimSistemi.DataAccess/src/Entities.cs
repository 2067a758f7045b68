namespace StokYonetimSistemi.Entities
{
}
