/*
 * Moves the object toward the points in punto one after another, facing each one, and moves on to
 * the next once within distancia. It stays put at the last point. The editor draws a line between
 * each pair of consecutive points.
 */
using System;
using UnityEngine;

[System.Serializable]
public class waypoint : MonoBehaviour {
    public Transform[] punto = null;
    public float distancia = 1.0f;
    public float velocidad = 5.0f;

    private int puntosiguiente = 0;

    public virtual void Awake() {
        // Disabling here stops FixedUpdate from indexing an empty array.
        if (punto.Length <= 0) {
            enabled = false;
            Debug.LogWarning("no hay puntos cargados " + name);
        }
    }

    public virtual void OnDrawGizmos() {
        if (punto.Length > 0) {
            for (int i = 0; i < punto.Length; i++) {
                if (i > 0) {
                    Gizmos.color = new Color(0.6f, 0.6f, 1, 0.7f);
                    Gizmos.DrawLine(punto[i].position, punto[i - 1].position);
                }
            }
        }
    }

    public virtual void FixedUpdate() {
        if (Vector3.Distance(punto[puntosiguiente].position, transform.position) >= distancia) {
            transform.LookAt(punto[puntosiguiente]);
            // Each physics step moves deltaTime times velocidad along the new facing, for example
            // 0.02 × 5 = 0.1 units.
            transform.position = transform.position + transform.forward * Time.deltaTime * velocidad;
        } else if (puntosiguiente < punto.Length - 1) {
            puntosiguiente++;
        }
    }
}
