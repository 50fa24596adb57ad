/*
 * Applies the patches, then expects a colliding preview to be buildable with hand model
 * firstSubstationId + 2 (602) but not with model 0; the exit code counts failures.
 */
#:property PublishAot=false
#:project ../src/GroundSubstation.csproj
new GroundSubstation.GroundSubstation().Awake();
bool Buildable(int model) => new PlayerAction_Build { handPrefabDesc = new() { modelIndex = model }, buildPreviews =
    [new() { item = new() { ID = 2212 }, desc = new() { hasBuildCollider = true }, collides = true }] }.CheckBuildConditions();
int failed = (Buildable(GroundSubstation.GroundSubstation.firstSubstationId + 2) ? 0 : 1) + (Buildable(0) ? 1 : 0);
Console.WriteLine($"{2 - failed} passed, {failed} failed");
return failed;
