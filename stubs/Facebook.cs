// Stands for the Facebook SDK. Two level controllers name its namespace and use nothing of it.
namespace Facebook.Unity
{
}
