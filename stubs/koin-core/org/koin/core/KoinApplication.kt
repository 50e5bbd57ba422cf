// Stand-in of Koin's org.koin.core.KoinApplication, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core

/** What startKoin starts: one container. */
class KoinApplication {
    val koin: Koin = Koin()
}
