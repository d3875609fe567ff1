/*
 * Checks that a graph component added to an inactive host leaves the mover in place during its
 * one-second delay after the host is enabled, then moves it to the target. The test checks the
 * position at 0.5 s and again at 1.1 s.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Engine")]
    public class GraphTests
    {
        [Fact]
        public void MoveObjectGraph_WaitsItsDelayAfterEnable_ThenMovesTheObjectToTheTarget()
        {
            EngineLoop.Reset();
            GameObject target = new GameObject("Target");
            target.transform.position = new Vector3(10f, 0f, 5f);
            GameObject mover = new GameObject("Mover");
            GameObject host = new GameObject("Graph");
            // The host starts inactive so that the exposed variables are set before the graph is
            // enabled and its delay begins.
            host.SetActive(false);
            Component_MoveObjectToPositionOnGraphEnable graph = host.AddComponent<Component_MoveObjectToPositionOnGraphEnable_Component>().ExposedVariables;
            graph.DelayAfterGraphEnable = 1f;
            graph.ObjectToMove = mover;
            graph.TargetPosition = target.transform;

            host.SetActive(true);
            EngineLoop.RunSeconds(0.5f);
            Assert.Equal(Vector3.zero, mover.transform.position);

            // The total is now 1.1 s, which is past the 1 s delay.
            EngineLoop.RunSeconds(0.6f);
            Assert.Equal(new Vector3(10f, 0f, 5f), mover.transform.position);
        }
    }
}
