// The page script of the stand-in (see Sitelets.cs). A click on an element with a handler, or a
// change of a field, sends the fields that the user changed and the event in the query string;
// the answer is the page rendered anew, which takes the body's place. It asks again once a second
// for five seconds, so that the results of work started by a handler appear.
(function () {
  function changed() {
    var query = [];
    document.querySelectorAll('[data-sid]').forEach(function (el) {
      var option = el.tagName === 'SELECT' && el.options[el.selectedIndex];
      if (option ? !option.defaultSelected : 'defaultValue' in el && el.value !== el.defaultValue)
        query.push('v' + el.getAttribute('data-sid') + '=' + encodeURIComponent(el.value));
    });
    return query;
  }
  function send(query, polls) {
    var focus = document.activeElement && document.activeElement.getAttribute('data-sid');
    fetch(location.pathname + '?' + query.join('&')).then(function (r) { return r.text(); }).then(function (html) {
      document.body.innerHTML = new DOMParser().parseFromString(html, 'text/html').body.innerHTML;
      var el = focus && document.querySelector('[data-sid="' + focus + '"]');
      if (el) el.focus();
      if (polls > 0) setTimeout(function () { send(changed().concat('event=poll'), polls - 1); }, 1000);
    });
  }
  document.addEventListener('change', function (e) {
    if (e.target.hasAttribute('data-sid')) send(changed().concat('event=change'), 5);
  });
  document.addEventListener('click', function (e) {
    var el = e.target.closest('[data-click]');
    if (el) send(changed().concat('event=click', 'target=' + el.getAttribute('data-sid')), 5);
  });
})();
