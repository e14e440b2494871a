// Stands in for Unity's Standard Assets, which EnemyScript imports.
namespace UnityStandardAssets.Characters.ThirdPerson;
