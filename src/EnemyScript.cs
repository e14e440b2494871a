/*
 * Kills an enemy once, plays one of three death clips at random, and removes the object ten
 * seconds later. Awake caches the components that Die switches off, so Die must not run before
 * Awake.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.Characters.ThirdPerson;

public class EnemyScript : MonoBehaviour
{
    public bool isDead = false;

    public AudioClip deadSound;
    public AudioClip deadSound2;
    public AudioClip deadSound3;

    private AudioSource audio;

    private Rigidbody rb;
    private Animator animator;

    private SampleNavigation nav;
    private NavMeshAgent navagent;
    private CapsuleCollider capsuleCollider;

    void Awake()
    {
        audio = GetComponent<AudioSource>();
        rb = GetComponent<Rigidbody>();
        animator = GetComponent<Animator>();
        navagent = GetComponent<NavMeshAgent>();
        capsuleCollider = GetComponent<CapsuleCollider>();
        nav = GetComponent<SampleNavigation>();
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void Die()
    {
        // The isDead flag makes repeated calls do nothing, so the coroutine never starts twice.
        if (isDead==false){

            isDead  = true;

            navagent.enabled = false;
            animator.enabled = false;
            capsuleCollider.enabled = false;
            // With the animator and agent disabled, the rigidbody is handed to physics.
            rb.isKinematic = false;
            rb.detectCollisions = false;

            nav.enabled = false;

            StartCoroutine(DestroyEnemy()); 
        }
    }

    IEnumerator DestroyEnemy()
    {
        // The integer overload excludes the maximum, giving 0, 1 or 2.
        int randSoundEffect = UnityEngine.Random.Range(0,3);

        if (randSoundEffect == 0){
            audio.PlayOneShot(deadSound, 1.0f);
        }
        else if (randSoundEffect == 1){
            audio.PlayOneShot(deadSound2, 1.0f);
        }
        else {
            audio.PlayOneShot(deadSound3, 1.0f);
        }
        
        

        // The wait leaves the clip time to play before Destroy removes its AudioSource.
        yield return new WaitForSeconds(10);
        Destroy(gameObject);
    }
}
