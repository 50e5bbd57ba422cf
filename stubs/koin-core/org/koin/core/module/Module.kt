// Stand-in of Koin's org.koin.core.module.Module, written from the calls that the C# binding in 002_OrgKoinCore/src makes to it.
package org.koin.core.module

import org.koin.core.definition.BeanDefinition

/** A set of definitions loaded into and unloaded from a container together. */
class Module {
    val definitions: HashSet<BeanDefinition<*>> = hashSetOf()
}
