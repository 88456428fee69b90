namespace GARDEMEX 
{
}
