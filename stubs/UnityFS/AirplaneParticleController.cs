// Stand-in for the third-party flight kit (AirplaneParticleController): not the kit.
using UnityEngine;

/// <summary>
/// Switches the airplane's failure effects: the main failure smoke and, per engine (up to four), the broken-engine
/// and lower-efficiency effects. Each effect is an object that is shown while its state is on.
/// </summary>
public class AirplaneParticleController : PropertiesCache
{
    // --------------------------------- FIELDS

    [SerializeField] private GameObject mainFailureParticles;
    [SerializeField] private GameObject[] engineBrokenParticles = new GameObject[4];
    [SerializeField] private GameObject[] engineLowerEfficiencyParticles = new GameObject[4];

    // --------------------------------- PROPERTIES

    private GameObject MainFailureParticles { get { return mainFailureParticles; } }
    private GameObject[] EngineBrokenParticles { get { return engineBrokenParticles; } }
    private GameObject[] EngineLowerEfficiencyParticles { get { return engineLowerEfficiencyParticles; } }

    // --------------------------------- API

    public void SetMainFailureParticlesState(bool state)
    {
        SetParticlesState(MainFailureParticles, state);
    }

    public void SetFirstEngineBrokenParticlesState(bool state)
    {
        SetEngineParticlesState(EngineBrokenParticles, 0, state);
    }

    public void SetSecondEngineBrokenParticlesState(bool state)
    {
        SetEngineParticlesState(EngineBrokenParticles, 1, state);
    }

    public void SetThirdEngineBrokenParticlesState(bool state)
    {
        SetEngineParticlesState(EngineBrokenParticles, 2, state);
    }

    public void SetFourthEngineBrokenParticlesState(bool state)
    {
        SetEngineParticlesState(EngineBrokenParticles, 3, state);
    }

    public void SetFirstEngineLowerEfficiencyParticlesState(bool state)
    {
        SetEngineParticlesState(EngineLowerEfficiencyParticles, 0, state);
    }

    public void SetSecondEngineLowerEfficiencyParticlesState(bool state)
    {
        SetEngineParticlesState(EngineLowerEfficiencyParticles, 1, state);
    }

    public void SetThirdEngineLowerEfficiencyParticlesState(bool state)
    {
        SetEngineParticlesState(EngineLowerEfficiencyParticles, 2, state);
    }

    public void SetFourthEngineLowerEfficiencyParticlesState(bool state)
    {
        SetEngineParticlesState(EngineLowerEfficiencyParticles, 3, state);
    }

    // --------------------------------- BEHAVIOUR

    // An airplane with fewer engines has no effect for the missing ones
    private void SetEngineParticlesState(GameObject[] collection, int engineIndex, bool state)
    {
        if (collection != null && engineIndex < collection.Length)
        {
            SetParticlesState(collection[engineIndex], state);
        }
    }

    private void SetParticlesState(GameObject particles, bool state)
    {
        if (particles != null && particles.activeSelf != state)
        {
            particles.SetActive(state);
        }
    }
}
